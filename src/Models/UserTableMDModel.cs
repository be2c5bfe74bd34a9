/*
 * Plain settable description of a user table: its name, text, yes/no flags, a FullName switch and
 * a sample object.
 */
using ZALBETO.Core;
using ZALBETO.SBO.Attributes;
using ZALBETO.SBO.Interfaces;

namespace ZALBETO.SBO.Models
{
    public class UserTableMDModel
    {
        public String TableName { get; set; }

        public String Description { get; set; }

        public SAPbobsCOM.BoYesNoEnum Archivable { get; set; }

        public SAPbobsCOM.BoYesNoEnum ApplyAuthorization { get; set; }

        public SAPbobsCOM.BoYesNoEnum DisplayMenu { get; set; }

        public Boolean FullName { get; set; }

        public Object Sample { get; set; }
    }
}
