namespace ZALBETO.Core.Shell;

public static class Files
{
    public static class Create
    {
        /// <summary>
        /// Writes the content to a new temp file and returns its path.
        /// </summary>
        public static string TempFile(string content)
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// Writes the content to a temp file with the given name, in a folder of its own.
        /// </summary>
        public static FileInfo TempFile(string content, string fileName)
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
            var file = new FileInfo(Path.Combine(folder.FullName, fileName));
            File.WriteAllText(file.FullName, content);
            return file;
        }
    }
}
