/*
 * Connection settings for a company database, each labelled through Encrypt attributes, with a
 * short text form for display.
 */
using ZALBETO.Core;
using ZALBETO.Core.Attributes;
using System.Security.Cryptography;

namespace ZALBETO.SBO.DI
{
    public class LoginDetails : Core.AbstractModels.Security
    {
        [Encrypt(false, "SLD Server")]
        public string? SldServer { get; set; } = null;

        [Encrypt(false, "Database Server")]
        public string? Server { get; set; } = null;

        [Encrypt(false, "SBO user")]
        public string? UserName { get; set; } = null;

        /// <summary>
        /// Password starts as an empty string rather than null, unlike the other text settings.
        /// </summary>
        [Encrypt("SBO password")]
        public string Password { get; set; } = string.Empty;

        [Encrypt(false, "Company Database")]
        public string? CompanyDb { get; set; } = null;

        [Encrypt(false, "Database user")]
        public string? DbUser { get; set; } = null;

        [Encrypt("Database password")]
        public string? DbPassword { get; set; } = null;

        public SAPbobsCOM.BoDataServerTypes BoDataServerType { get; set; }

        public bool UseTrusted { get; set; }

        public override string ToString() => $"{UserName}@{SldServer}.{CompanyDb}";
    }
}
