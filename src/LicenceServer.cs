/*
 * Builds a parameter set from the connected company's system number, installation number and
 * database name, and returns a string to the caller.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using ZALBETO.SBO.Interfaces;

namespace ZALBETO.SBO;

public class LicenceServer
{
    private HttpClient _httpClient = new HttpClient
    {
        BaseAddress = new Uri("http://localhost:5244")
    };
    public async Task<string> GetLicence(ISboConnection conn)
    {
        // Both the normal path and the exception path return an empty string; a failure while
        // reading company data is written to the console.
        try
        {
            var parameters = new Dictionary<string, string>
            {
                {"systemNumber", conn.Application.Company.SystemId},
                {"installationNumber", conn.Application.Company.InstallationId},
                {"databaseName", conn.Application.Company.DatabaseName}
            };
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            return "";
        }
        return "";
    }
}
