/*
 * Helpers for attachment lines: they advance through lines, fill a line from text content or from
 * an internet shortcut through a temporary file, and read a line's file back as base64. The
 * writers store a file's folder, base name and extension in the line, and GetContent rebuilds the
 * path from those same three fields.
 */
using ZALBETO.Core.Shell;
using ZALBETO.Core.Extensions;

namespace ZALBETO.SBO.Extensions
{

    public static class Attachments2Extension
    {
        public static bool SetNext(this SAPbobsCOM.Attachments2_Lines line)
        {
            // LineNum is 1-based, so it is the index of the next line: the body runs at most once,
            // moving there and returning true; on the last line it returns false.
            for (int i = line.LineNum; i < line.Count; i++)
            {
                line.SetCurrentLine(i);
                return true;
            }
            return false;
        }

        public static void AddData(this SAPbobsCOM.Attachments2_Lines @this, string fileName, string freeText, string content)
        {
            var bomTemp = Files.Create.TempFile(content, fileName);

            // The last line is reused while it has no file name, so repeated calls never leave an
            // empty line before the new one.
            @this.SetCurrentLine(@this.Count - 1);
            if (!string.IsNullOrEmpty(@this.FileName))
            {
                @this.Add();
                @this.SetCurrentLine(@this.Count - 1);
            }

            // For example, a temp file x.pdf gives FileName x and FileExtension pdf.
            @this.FileName = bomTemp.Name.Replace(bomTemp.Extension, "");
            @this.FileExtension = bomTemp.Extension.Replace(".", "");
            @this.SourcePath = bomTemp.DirectoryName;
            @this.FreeText = freeText;
        }

        public static int AddInternetShortcut(this SAPbobsCOM.Attachments2 @this, string url, string name, string freeText)
        {
            var urlTxt = $"[InternetShortcut]\r\nURL={url}";

            var fileSource = new System.IO.FileInfo(Files.Create.TempFile(urlTxt));

            var fileDestiny = new System.IO.FileInfo(System.IO.Path.Combine(fileSource.DirectoryName, $"{name}.url"));
            // Removes any earlier shortcut with the same name so that Move does not fail on an
            // existing target.
            System.IO.File.Delete(fileDestiny.FullName);
            System.IO.File.Move(fileSource.FullName, fileDestiny.FullName);

            var fileDetails = fileDestiny.GetFileNameDetails();

            @this.Lines.FileName = fileDetails.fileName;
            @this.Lines.FileExtension = fileDetails.extension;
            @this.Lines.SourcePath = fileDestiny.DirectoryName;
            @this.Lines.FreeText = freeText;
            // Fills the current line and returns the result code of Add on the attachment object.
            return @this.Add();
        }

        public static string GetContent(this SAPbobsCOM.Attachments2_Lines line)
        {
            string filePath = System.IO.Path.Combine(line.SourcePath, $"{line.FileName}.{line.FileExtension}");
            // A missing file yields null rather than an exception.
            if (!System.IO.File.Exists(filePath)) return null;
            byte[] bytes = System.IO.File.ReadAllBytes(filePath);
            return Convert.ToBase64String(bytes);
        }
    }
}
