/*
 * Pairs the caller's identity with the id of the item acted on.
 */
namespace QAQC.Service.Core.Models.Identity
{
    public class IdentityItemRequest
    {
        public IdentityRequest Identity { get; set; }
        public int ItemId { get; set; }
    }
}
