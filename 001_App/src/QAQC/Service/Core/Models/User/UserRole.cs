/*
 * A user's role in the company: an ordinary user or an admin.
 */
namespace QAQC.Service.Core.Models.User
{
    public enum UserRole
    {
        User,
        Admin
    }
}
