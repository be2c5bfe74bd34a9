using SAPbobsCOM;
using System.Data;
using ZALBETO.SBO.Enums;
using ZALBETO.SBO.Interfaces;
using ZALBETO.SBO.Models;
using System.Globalization;
using ZALBETO.Core.Extensions;

namespace ZALBETO.SBO.DI.Extensions
{
    /// <summary>
    /// Helpers for turning query results into tables and typed values.
    /// </summary>
    public static class RecordsetExtension
    {
        public static DataTable ExportTable(this Recordset rs, ObjType objType, string database)
            => rs.ExportTable(objType.ToString(), database);

        /// <summary>
        /// Exports Recordset data to a DataTable object
        /// </summary>
        /// <param name="rs">SAP Recordset object</param>
        /// <param name="tableName">Table name</param>
        /// <param name="database">Database</param>
        /// <returns>A DataTable with data from the Recordset object</returns>
        public static DataTable ExportTable(this Recordset rs, string tableName, string database)
        {
            // Create new DataTable.
            DataTable t = new DataTable(tableName, database);

            // Loop on the recordset results until EoF
            while (!rs.EoF)
            {
                // Add columns to the table
                if (rs.BoF)
                {
                    // Columns are created once, on the first row, typed from that row's values.
                    for (int column = 0; column < rs.Fields.Count; column++)
                        t.Columns.Add(rs.Fields.Item(column).Name, rs.Fields.Item(column).Value.GetType());
                }

                // Add the line to the table
                DataRow row = t.NewRow();
                for (int column = 0; column < rs.Fields.Count; column++)
                    row[rs.Fields.Item(column).Name] = rs.Fields.Item(column).Value;

                t.Rows.Add(row);
                rs.MoveNext();
            }
            return t;
        }

        public static TValue GetValue<TValue>(this Fields @this, object index)
        {
            // Values are converted with the invariant culture so decimal separators do not depend
            // on the machine locale.
            dynamic value = @this.Item(index).Value;
            return (TValue)Convert.ChangeType(value, typeof(TValue), CultureInfo.InvariantCulture);
        }
    }
}
