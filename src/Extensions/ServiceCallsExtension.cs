/*
 * Loads a service call whose NumAtCard and subject match the given patterns, ignoring case, and
 * doubles quotes before building the query.
 */
using ZALBETO.SBO.Interfaces;
using SAPbobsCOM;

namespace ZALBETO.SBO.Extensions
{
    public static class ServiceCallsExtension
    {
        public static bool GetByRefNumAndSubject(this ServiceCalls @this, string numAtCard, string subject, ISboConnection? conn = null)
        {
            // The query uses LIKE, so % and _ in either argument act as wildcards.
            string query = @"SELECT     ""callID""
FROM       OSCL
WHERE      UPPER(""NumAtCard"") LIKE UPPER('{0}') 
  AND      UPPER(""subject"") LIKE UPPER('{1}')";
            conn ??= Connections.FirstConnection;
            var key = conn.Recordset.GetUnique<int>(query, numAtCard?.Replace("'", "''"), subject?.Replace("'", "''"));

            return @this.GetByKey(key);
        }
    }
}
