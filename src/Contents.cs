/*
 * Supplies compiled regexes for uppercase tags: opening and closing tags that start with O, such
 * as <OABC> and </OABC>, and tags that end in digits, such as <ABC1>.
 */
using System.Text.RegularExpressions;

namespace ZALBETO.SBO;

public static partial class Contents
{
    [GeneratedRegex(@"<O[A-Z]+>")]
    public static partial Regex OpenTagRegex();
    
    [GeneratedRegex(@"</O[A-Z]+>")]
    public static partial Regex CloseTagRegex();
    [GeneratedRegex(@"<[A-Z]+[0-9]+>")]
    public static partial Regex CTagRegex();

    /// <summary>
    /// <![CDATA[</[A-Z]+[0-9]+>]]>
    /// </summary>
    [GeneratedRegex(@"</[A-Z]+[0-9]+>")]
    public static partial Regex CEndTagRegex();
}
