/*
 * Generic list response whose items come from the JSON value array, which is empty by default.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models;

public class ReturnListModel<T> : ErrorResponseModel
{
    [JsonProperty("odata.metadata")] public string Metadata { get; set; } = string.Empty;
    [JsonProperty("value")] public T[] Values = [];
}
