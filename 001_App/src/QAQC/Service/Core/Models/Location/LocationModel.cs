namespace QAQC.Service.Core.Models.Location
{
    public class LocationModel
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }

        /// <summary>
        /// Pickers show a location by its name.
        /// </summary>
        public override string ToString() => Name;
    }
}
