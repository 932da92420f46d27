/*
 * Wraps one Application Insights TelemetryClient behind a static Instance that is created on first
 * access. Setup has to run first with an instrumentation key. Until then, RegisterUserId,
 * AddProperty and TrackEvent return without doing anything, so earlier calls are lost. The user id
 * and properties set on the client's context go with the events tracked after them.
 */
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;

namespace App.Module.UI.Base.Services
{
    #region CLASS: ApplicationInsightsService
    public class ApplicationInsightsService
    {
        private static ApplicationInsightsService _instance;
        private TelemetryClient _telemetryClient;

        public static ApplicationInsightsService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ApplicationInsightsService();
                }
                return _instance;
            }
        }

        public void Setup(string instrumentationKey)
        {
            // Each call builds a new configuration and client, which replace the earlier ones.
            // User ids and properties set on the old context do not carry over.
            var telemetryConfiguration = new TelemetryConfiguration(instrumentationKey);
            _telemetryClient = new TelemetryClient(telemetryConfiguration);
        }

        public void RegisterUserId(string userId)
        {
            if (_telemetryClient == null)
            {
                return;
            }

            // The one value fills all three user fields, and only events tracked from here on
            // carry it.
            _telemetryClient.Context.User.AuthenticatedUserId = userId;
            _telemetryClient.Context.User.AccountId = userId;
            _telemetryClient.Context.User.Id = userId;
        }

        public void AddProperty(string key, string value)
        {
            if (_telemetryClient == null)
            {
                return;
            }

            // Context properties go with every later event; a key that is already present gets
            // the new value.
            _telemetryClient.Context.Properties[key] = value;
        }

        public void TrackEvent(EventTelemetry eventTelemetry)
        {
            if (_telemetryClient == null)
            {
                return;
            }

            // The event goes out with the client's context as it stands now, including the user id
            // and properties set before this call.
            _telemetryClient.TrackEvent(eventTelemetry);
        }
    }
    #endregion
}
