/*
 * Splits a file's name into the part before its extension and the extension without its dot.
 */
namespace ZALBETO.Core.Extensions;

/// <summary>
/// A name without an extension, such as "readme", gives ("readme", "").
/// </summary>
public static class FileInfoExtension
{
    /// <summary>
    /// "bom.xml" gives ("bom", "xml").
    /// </summary>
    public static (string fileName, string extension) GetFileNameDetails(this FileInfo @this) =>
        (Path.GetFileNameWithoutExtension(@this.Name), @this.Extension.TrimStart('.'));
}
