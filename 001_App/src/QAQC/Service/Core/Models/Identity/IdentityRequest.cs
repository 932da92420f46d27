namespace QAQC.Service.Core.Models.Identity
{
    /// <summary>
    /// Who asks: the signed-in user and the company the request acts on.
    /// </summary>
    public class IdentityRequest
    {
        public int CompanyId { get; set; }
        public int UserId { get; set; }
    }
}
