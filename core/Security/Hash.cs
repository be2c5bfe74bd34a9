using System.Security.Cryptography;
using System.Text;

namespace ZALBETO.Core.Security;

public static class Hash
{
    /// <summary>
    /// MD5 of the UTF-8 text as 32 lower-case hex digits.
    /// </summary>
    public static string Md5(string text) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(text)));
}
