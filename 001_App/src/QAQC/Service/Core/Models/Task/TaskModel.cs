namespace QAQC.Service.Core.Models.Task
{
    /// <summary>
    /// An action to take: its title, status, location and picture. PicturePath is the address
    /// the server serves the picture at, null while the task has none.
    /// </summary>
    public class TaskModel
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string GuidId { get; set; }
        public string Title { get; set; }
        public TaskStatus Status { get; set; }
        public int LocationId { get; set; }
        public string LocationName { get; set; }
        public string PicturePath { get; set; }
    }
}
