/*
 * Turns a marketing document into a BOM model. It saves the document's XML to a temp file, renames
 * the document-specific table tags to generic ones and deserializes the result into the requested
 * model type. The temp file is deleted even when saving or deserializing throws.
 */
using ZALBETO.Core.Shell;
using ZALBETO.Core.Extensions;
using ZALBETO.SBO.Interfaces;
using SAPbobsCOM;
using ZALBETO.SBO.Bom;
using ZALBETO.Core;
using ZALBETO.SBO.Bom.Interfaces;
using System.Text.RegularExpressions;

namespace ZALBETO.SBO.Extensions
{
    public static partial class DocumentExtension
    {
        /// <summary>
        /// Convert the SAP.Document to model BOM
        /// </summary>
        public static T? ConvertToBom<T>(this SAPbobsCOM.Documents @this)
            where T : BomModel, new()
        {
            string tempFile = Files.Create.TempFile(string.Empty);
            try
            {
                @this.SaveXML(tempFile);
                string xmlContent = System.IO.File.ReadAllText(tempFile);

                // Replace swaps every occurrence of the first match, so for example <ORDR> becomes
                // <ODOC> throughout.
                var match = TagHeaderStartRegex().Match(xmlContent);
                if (match.Success)
                    xmlContent = xmlContent.Replace(match.Value, "<ODOC>");

                match = TagHeaderEndRegex().Match(xmlContent);
                if (match.Success)
                    xmlContent = xmlContent.Replace(match.Value, "</ODOC>");

                // Only the first four characters change and the digits stay: <RDR1> becomes
                // <DOC1>, and every other tag starting with <RDR is renamed as well.
                match = TagLineStartRegex().Match(xmlContent);
                if (match.Success)
                    xmlContent = xmlContent.Replace(match.Value.Substring(0, 4), "<DOC");

                match = TagLineEndRegex().Match(xmlContent);
                if (match.Success)
                    xmlContent = xmlContent.Replace(match.Value.Substring(0, 5), "</DOC");

                var bom = Serialize.XmlToObject<T>(xmlContent);

                if (bom == null) return null;
                // ObjType is overwritten with the document's own object code, whatever T's
                // constructor set.
                bom.ObjType = (Enums.ObjType)@this.DocObjectCode;
                return bom;
            }
            finally
            {
                System.IO.File.Delete(tempFile);
            }
        }

        [GeneratedRegex(@"<O[A-Z]+>")]
        private static partial Regex TagHeaderStartRegex();
        [GeneratedRegex(@"</O[A-Z]+>")]
        private static partial Regex TagHeaderEndRegex();
        [GeneratedRegex(@"<[A-Z]+[0-9]+>")]
        private static partial Regex TagLineStartRegex();
        [GeneratedRegex(@"</[A-Z]+[0-9]+>")]
        private static partial Regex TagLineEndRegex();
    }
}
