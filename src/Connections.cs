/*
 * Keeps a process-wide registry of SBO connections keyed by generated GUID strings, which Add
 * returns and Connection later resolves.
 */
using System.Collections.Generic;
using System.Linq;
using ZALBETO.SBO.Interfaces;

namespace ZALBETO.SBO;

public static class Connections
{
    public static bool HasConnection => List.Count > 0;

    public static ISboConnection FirstConnection => List.Values.First();
    public static ISboConnection LastConnection => List.Values.Last();
    /// <summary>
    /// A null or empty key yields the first connection; otherwise a key that is not in the list
    /// makes First throw.
    /// </summary>
    public static ISboConnection Connection(string guid)
    {
        if (string.IsNullOrEmpty(guid))
            return FirstConnection;

        return List.First(x => x.Key == guid).Value;
    }

    public static string Add(ISboConnection connection)
    {
        var guid = System.Guid.NewGuid().ToString("N");

        List.Add(guid, connection);

        return guid;
    }
    
    public static Dictionary<string, ISboConnection> List { get; set; } = [];
}
