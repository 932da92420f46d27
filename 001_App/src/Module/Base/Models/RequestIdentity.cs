/*
 * Plain data carriers for requests: an identity block taken from the signed-in user, a response
 * holding an item id with a success flag and message, a request pairing that identity with an item
 * id, and a latitude/longitude pair.
 */
namespace App.Module.Base.Models
{
    public class RequestIdentity
    {
        public int AppId { get; set; }
        public int FacilityId { get; set; }
        public int ProjectId { get; set; }
        public int UserId { get; set; }
        public string Version { get; set; }

        /// <summary>
        /// Reads the app, facility, project and user ids from AppState.Instance.CurrentUser at call
        /// time, so a current user must already be set; Version is fixed at "1.0".
        /// </summary>
        public static RequestIdentity Get()
        {
            var result = new RequestIdentity()
            {
                AppId = App.Forms.AppState.Instance.CurrentUser.AppId,
                FacilityId = App.Forms.AppState.Instance.CurrentUser.FacilityId,
                UserId = App.Forms.AppState.Instance.CurrentUser.Id,
                ProjectId = App.Forms.AppState.Instance.CurrentUser.ProjectId,
                Version = "1.0"
            };
            return result;
        }
    }

    public class RequestResponse
    {
        public int ItemId { get; set; }

        public bool Success { get; set; }

        public string Message { get; set; }
    }

    public class RequestItem
    {
        public RequestIdentity RequestIdentity { get; set; }
        public int ItemId { get; set; }
    }

    public class Coordinate
    {
        public Coordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public override string ToString()
        {
            return $"Lat={Latitude}, Long={Longitude}";
        }
    }
}
