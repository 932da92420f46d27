using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Models.Task.Api
{
    /// <summary>
    /// Creates the task (Id 0) or updates it. Picture is a new JPEG for the task, null to keep
    /// its picture.
    /// </summary>
    public class EditTaskRequest
    {
        public IdentityRequest Identity { get; set; }
        public TaskModel Model { get; set; }
        public byte[] Picture { get; set; }
    }
}
