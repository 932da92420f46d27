namespace QAQC.Service.Core.Models.Company
{
    /// <summary>
    /// Basic is the free plan.
    /// </summary>
    public enum CompanyStatus
    {
        Inactive,
        Basic
    }
}
