/*
 * Login session data; Timeout adds SessionTimeout minutes to the moment the object was created, so
 * a value of 30 expires 30 minutes after deserialization.
 */
using System;
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models;

public class LoginResponseModel
{
    public DateTime CreatedAt { get; } = DateTime.Now;

    [JsonProperty("odata.metadata")] public Uri? OdataMetadata { set; get; } = null;
    [JsonProperty("SessionId")] public string? SessionId { get; set; } = null;
    [JsonProperty("Version")] public int Version { set; get; }
    [JsonProperty("SessionTimeout")] public int SessionTimeout { set; get; }

    public DateTime Timeout => CreatedAt.AddMinutes(SessionTimeout);
}
