/*
 * Output formats an audit export can ask the server for.
 */
namespace QAQC.Service.Core.Models.Audit.Transfer
{
    public enum ExportType
    {
        Pdf,
        Excel,
        All
    }
}
