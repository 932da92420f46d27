using System;
using QAQC.Service.Core.Models.Auth;

namespace App.Forms
{
    /// <summary>
    /// What the running app knows of itself and of the signed-in user.
    /// </summary>
    public class AppState
    {
        public static AppState Instance { get; } = new AppState();

        /// <summary>
        /// Null until a sign-in succeeds.
        /// </summary>
        public AuthUserModel CurrentUser { get; set; }

        /// <summary>
        /// True only when the company's plan is a paid one.
        /// </summary>
        public bool Activated { get; set; }

        public string AppKey { get; set; } = "qaqc";

        public string DroidAppId { get; set; }

        /// <summary>
        /// The back end's address, from the API_URL setting.
        /// </summary>
        public string APIUrl { get; set; } = Environment.GetEnvironmentVariable("API_URL") ?? "http://127.0.0.1:5080/";
    }
}
