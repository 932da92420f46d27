namespace QAQC.Service.Core.Models.FormMetadata
{
    /// <summary>
    /// A form template of the company, as the server lists it.
    /// </summary>
    public class FormMetadataModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool AutoSave { get; set; }
    }
}
