/*
 * User metadata that also states which user table type it belongs to.
 */
using SAPbobsCOM;

namespace ZALBETO.SBO.Interfaces;

public interface IUserMetaDataWithTable : IUserMetaData
{
    BoUTBTableType TableType { get; }
}
