/*
 * Base type holding the OData metadata URI from a JSON response.
 */
using System;
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL;

public abstract class Metadata
{
    [JsonProperty("odata.metadata")] public Uri OdataMetadata { set; get; }
}
