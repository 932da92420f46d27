namespace QAQC.Service.Core.Models.Form.Picture
{
    public class PictureModel
    {
        public string Id { get; set; }
        /// <summary>
        /// The picture's path inside its audit's folder, e.g. content/&lt;guid&gt;.jpg.
        /// </summary>
        public string Source { get; set; }
    }
}
