using ZALBETO.Core;
using Microsoft.VisualBasic;
using SAPbobsCOM;
using System.Runtime.InteropServices;

namespace ZALBETO.SBO.DI.Extensions
{
    public static class UserFieldsMdExtension
    {
        /// <summary>
        /// Procura UDF com base no nome da UDF e em um Table, caso encontrado o Count será &gt; 0.
        /// A tabela é uma chave primária composta, então é necessário procurar nas tabelas
        /// do cabeçalho que possuem alias diferente. Ex.: Ordem de entrega o alias para UDF
        /// do cabeçalho é "ODLN" e para as linhas do docuemento é "DLN1", no campo TableID
        /// do CUFD a primeira possui "ODLN" e a segunda tabela apresenta "@DLN1".
        /// </summary>
        /// <param name="tableName">Nome da tabela ODLN/DLN1</param>
        /// <param name="fieldName"><i>AliasID</i> da CUFD</param>
        /// <param name="userFieldMd">Informa a UDF para ser usada em outro bloco</param>
        /// <returns>Sucesso no acesso ao UDF</returns>
        public static bool GetFieldIdByNameHelper(string tableName, string fieldName, out UserFieldsMD userFieldMd)
        {
            int fieldId = -1;

            const string query = @"SELECT	 ""TableID""
          ,""FieldID"" 
FROM	     CUFD 
WHERE 	 (		""TableID"" = '{0}'
			    OR 	""TableID"" = '@{0}')
	    AND  (      ""AliasID"" = '{1}'
	            OR 	""AliasID"" = 'MIRALIO_{1}')";

            // Released in finally together with a forced collection so the COM object does not
            // stay alive.
            var oRec = (Recordset)Connections.FirstConnection.Company.GetBusinessObject(BoObjectTypes.BoRecordset);
            try
            {
                // Matches the table with or without the @ prefix and the alias with or without the
                // MIRALIO_ prefix.
                var fields = Connections.FirstConnection.Recordset.GetFields(query, tableName?.Replace("'", "''"), fieldName?.Replace("'", "''"));
                if (fields != null)
                {
                    // The table name from CUFD replaces the argument, since GetByKey needs the
                    // stored form, e.g. "@DLN1".
                    tableName = fields.Item("TableID").Value.ToString();
                    fieldId = fields.Item("FieldID").Value;
                }
            }
            finally
            {
                Marshal.ReleaseComObject(oRec);
                oRec = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

            // When no row was found fieldId stays -1, so GetByKey returns false.
            userFieldMd = (UserFieldsMD)Connections.FirstConnection.Company.GetBusinessObject(BoObjectTypes.oUserFields);
            return userFieldMd.GetByKey(tableName, fieldId);
        }
    }
}
