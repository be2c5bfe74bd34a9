/*
 * A user table row whose integer Code is null until SetCode assigns it.
 */
namespace ZALBETO.SBO.Interfaces;

public interface INoObjectAutoIncrement : IUserMetaDataWithTable
{
    int? Code { get; }
    string Name { get; set; }
    void SetCode(object code);
}
