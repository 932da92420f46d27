/*
 * Carries the id of the single item a request refers to.
 */
namespace QAQC.Service.Core.Models.Common
{
    public class ItemRequest
    {
        public int ItemId { get; set; }
    }
}
