using System.Text;
using System.Text.RegularExpressions;

namespace ZALBETO.Core.Extensions;

public static partial class StringExtension
{
    /// <summary>
    /// Keeps letters and digits, and spaces too when asked.
    /// </summary>
    public static string OnlyAlphanumeric(this string @this, bool keepSpaces) =>
        string.Concat(@this.Where(c => char.IsLetterOrDigit(c) || (keepSpaces && c == ' ')));

    /// <summary>
    /// "ItemCode" gives "Item Code".
    /// </summary>
    public static string AddSpaces(this string @this) => WordStartRegex().Replace(@this, " ");

    public static string ToBase64(this string @this) => Convert.ToBase64String(Encoding.UTF8.GetBytes(@this));

    [GeneratedRegex(@"(?<=[a-z0-9])(?=[A-Z])")]
    private static partial Regex WordStartRegex();
}
