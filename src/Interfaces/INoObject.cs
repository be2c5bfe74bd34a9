/*
 * A user table row identified by a string Code, with an editable Name.
 */
namespace ZALBETO.SBO.Interfaces;

public interface INoObject : IUserMetaDataWithTable
{
    string Code { get; }
    string Name { get; set; }
}
