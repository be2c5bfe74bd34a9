/*
 * A user-defined form that can add its own menu entry.
 */
namespace ZALBETO.SBO.Interfaces;

public interface IUserForm : IForm
{
    void CreateMenu();
}
