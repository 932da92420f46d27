/*
 * Bundles an identity and a support model into one serialized request.
 */
using App.Module.Base.Models;

namespace App.Module.Support.Models
{
    public class SupportRequest
    {
        public RequestIdentity Identity { get; set; }
        public SupportModel Model { get; set; }
    }
}
