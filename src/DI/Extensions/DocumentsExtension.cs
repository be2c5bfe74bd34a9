/*
 * Declares a public class whose only member is an empty parameterless constructor.
 */
using ZALBETO.SBO.Enums;
using ZALBETO.SBO.Interfaces;
using ZALBETO.SBO.Models;
using SAPbobsCOM;

namespace ZALBETO.SBO.DI.Extensions
{
    public class DocumentsExtension
    {
        public DocumentsExtension()
        {
        }
    }
}
