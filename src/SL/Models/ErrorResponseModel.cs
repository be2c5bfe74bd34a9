/*
 * Base for JSON responses that may carry an error object; HasError is true whenever one was
 * deserialized, and Error holds a numeric code plus the message language and text.
 */
using ZALBETO.SBO.SL;
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models;

public abstract class ErrorResponseModel : Metadata
{
    [JsonIgnore] public bool HasError => Error != null;
    [JsonProperty("error")] public Error? Error { get; set; }
}

public class Error
{
    [JsonProperty("code")] public long Code { get; set; }
    [JsonProperty("message")] public Message Message { get; set; } = new();
}

public class Message
{
    [JsonProperty("lang")] public string Lang { get; set; } = string.Empty;
    [JsonProperty("value")] public string Value { get; set; } = string.Empty;
}
