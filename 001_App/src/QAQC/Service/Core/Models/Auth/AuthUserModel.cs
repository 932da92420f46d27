namespace QAQC.Service.Core.Models.Auth
{
    /// <summary>
    /// The signed-in user as the server describes it at login; FacilityId is the user's company.
    /// </summary>
    public class AuthUserModel
    {
        public int Id { get; set; }
        public int AppId { get; set; }
        public int FacilityId { get; set; }
        public int ProjectId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
