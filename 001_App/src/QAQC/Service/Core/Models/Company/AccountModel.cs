namespace QAQC.Service.Core.Models.Company
{
    /// <summary>
    /// The company's plan and how many of its PDF exports it has used; the app fills in the
    /// signed-in user's Name and Email.
    /// </summary>
    public class AccountModel
    {
        public CompanyStatus CompanyStatus { get; set; }
        public int ExportLimit { get; set; }
        public int ExportCount { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
