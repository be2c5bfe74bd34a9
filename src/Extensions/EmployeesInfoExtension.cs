/*
 * Loads an employee by email: it queries for the key and passes it to GetByKey, doubling quotes in
 * the email before inserting it into the query.
 */
using ZALBETO.SBO.Interfaces;
using SAPbobsCOM;

namespace ZALBETO.SBO.Extensions
{
    public static class EmployeesInfoExtension
    {
        public static bool GetByEmail(this EmployeesInfo employeesInfo, string email, ISboConnection? conn = null)
        {
            string query = @"SELECT     ""empID""
FROM       OHEM
WHERE     email = '{0}'";
            conn ??= Connections.FirstConnection;
            var key = conn.Recordset.GetUnique<int>(query, email?.Replace("'", "''"));

            return employeesInfo.GetByKey(key);
        }
    }
}
