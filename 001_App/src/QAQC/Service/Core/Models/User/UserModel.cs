namespace QAQC.Service.Core.Models.User
{
    /// <summary>
    /// A member of the company's team. Password is sent only to create the user; the server never
    /// sends it back.
    /// </summary>
    public class UserModel
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public UserRole Role { get; set; }
    }
}
