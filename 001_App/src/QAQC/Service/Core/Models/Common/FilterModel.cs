/*
 * One named filter, pairing a filter name with its value.
 */
namespace QAQC.Service.Core.Models.Common
{
    public class FilterModel
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
