/*
 * Login credentials; CompanyDb and Username serialize as CompanyDB and UserName, while Uri and
 * Password keep their own names.
 */
using System;
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models;

public class LoginDetailsModel
{
    public string? Uri { get; set; }
    
    [JsonProperty("CompanyDB")]
    public string CompanyDb { get; set; } = string.Empty;

    [JsonProperty("UserName")]
    public string Username { get; set; } = string.Empty;

    public string Password { get; set; } = string.Empty;
}
