/*
 * Describes a stored SQL query and its result rows; Register fills the code, name, text and
 * parameter list from a name and a query string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ZALBETO.Core.Security;
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.SqlQueries;

public partial class Model : ErrorResponseModel
{
    [JsonProperty("SqlCode")] public string Code { get; internal set; }
    [JsonProperty("SqlName")] public string Name { get; internal set; }
    
    [JsonProperty("SqlText")] public string Query { get; set; }
    [JsonProperty("ParamList")] public string Parameters { get; internal set; }


    [JsonProperty("value")] public Dictionary<string, object>[] Values { get; set; }

    public void Register(string name, string query)
    {
        // The code comes from Hash.Md5 of the query text, so identical queries get the same code.
        Code = Hash.Md5(query); 
        Name = name;
        Query = query;

        // Each :word token becomes a parameter name without its colon, in order and with repeats
        // kept, e.g. "where A = :id and B = :name" gives "id,name".
        var matchList = ParametersRegex().Matches(query);
        Parameters = string.Join(',', matchList.Select(m => m.Value[1..]));
    }

    [GeneratedRegex(@":\w+")]
    public static partial Regex ParametersRegex();
}
