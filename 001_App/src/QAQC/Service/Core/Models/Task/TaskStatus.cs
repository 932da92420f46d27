/*
 * Whether a task is still open or has been closed.
 */
namespace QAQC.Service.Core.Models.Task
{
    public enum TaskStatus
    {
        Open,
        Closed
    }
}
