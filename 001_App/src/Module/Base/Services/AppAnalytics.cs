using App.Forms;
using App.Module.Base.Services;
using App.Module.UI.Base.Services;
using Microsoft.ApplicationInsights.DataContracts;
using System;
using System.Collections.Generic;
using System.Timers;

namespace App.Module.Base.Services
{
    public static class AppAnalytics
    {
        static readonly string AppName;
        static readonly string Platform;

        static Timer _searchEventTimer;
        static string _searchValue;
        static string _searchEventName;

        static AppAnalytics()
        {
            AppName = AppState.Instance.AppKey ?? "";
            Platform = "ios";
#if __ANDROID__
            AppName = AppState.Instance.AppKey ?? "";
            Platform = "droid";
#endif
        }

        public static void Login(string email)
        {
            if (String.IsNullOrEmpty(email))
            {
                return;
            }

            IntercomService.Login(AppName, email);
            App.Module.UI.Base.Services.ApplicationInsightsService.Instance.RegisterUserId(email);

            var properties = new Dictionary<string, string>()
            {
                { "email", email }
            };

            TrackEvent("login", properties);
        }

        public static void BuyClick(string message = "")
        {
            var eventName = "buyclick";
            var properties = new Dictionary<string, string>()
            {
                { "reason", message }
            };

            TrackEvent(eventName, properties);
        }

        public static void TrackPurchaseWithError(PurchaseType type, string message = "")
        {
            var eventName = "purchase";
            var properties = new Dictionary<string, string>()
            {
                { "type", type.ToString() },
                { "status", "failed" },
                { "reason", message }
            };

            TrackEvent(eventName, properties);
        }

        public static void TrackUpgrade()
        {
            TrackEvent("upgrade");
        }

        #region Purchase tracking
        public static void TrackPurchase(PurchaseType type, string name = "")
        {
            var eventName = "purchase";
            var properties = new Dictionary<string, string>()
            {
                { "type", type.ToString() },
                { "status", "success" },
                { "name", name }
            };

            TrackEvent(eventName, properties);
        }
        #endregion

        public static void TrackKeyMetric()
        {
            TrackEvent("keymetric");
        }

        /// <summary>
        /// Tracks new user registration
        /// </summary>
        /// <param name="email"></param>
        public static void Register(string email)
        {
            var properties = new Dictionary<string, string>
            {
                { "email", email }
            };

            TrackEvent("register", properties);
        }

        public static void TrackSearch(string eventName, string searchValue)
        {
            if (string.IsNullOrEmpty(searchValue))
            {
                return;
            }

            _searchValue = searchValue;
            _searchEventName = eventName;
            if (_searchEventTimer == null)
            {
                //Start 3 sec timer to report search keyword
                _searchEventTimer = new Timer(3000);
                _searchEventTimer.Elapsed += (sender, e) =>
                {
                    var properties = new Dictionary<string, string>()
                    {
                        {"value", _searchValue}
                    };

                    AppAnalytics.TrackEvent(_searchEventName, properties);
                    Console.WriteLine("SearchEvent " + _searchValue);
                    _searchEventTimer.Enabled = false;
                };
            }
            _searchEventTimer.Enabled = true;
        }

        /// <summary>
        /// Track crash event reported by Application Insights
        /// </summary>
        /// <param name="ex"></param>
        public static void TrackCrash(Exception ex)
        {
            var properties = new Dictionary<string, string>()
            {
                { "message", ex.Message },
                { "source", ex.Source },
                { "stacktrace", ex.StackTrace }
            };
            TrackEvent("crash", properties);
        }

        /// <summary>
        /// Track event
        /// </summary>
        /// <param name="eventName"></param>
        /// <param name="eventProperties"></param>
        /// <param name="eventMetrics"></param>
        public static void TrackEvent(
            string eventName,
            Dictionary<string, string> eventProperties = null,
            Dictionary<string, double> eventMetrics = null)
        {
            if (string.IsNullOrEmpty(eventName))
            {
                return;
            }

            var properties = new Dictionary<string, string>()
            {
                {"platform", Platform },
                {"appkey", AppName }
            };

            #region Add current user properties
            if (AppState.Instance.CurrentUser != null)
            {
                properties.Add("username", AppState.Instance.CurrentUser?.Email);
                properties.Add("appid", AppState.Instance.CurrentUser?.AppId.ToString());
                properties.Add("facilityid", AppState.Instance.CurrentUser?.FacilityId.ToString());
                properties.Add("projectid", AppState.Instance.CurrentUser?.ProjectId.ToString());
                properties.Add("userid", AppState.Instance.CurrentUser?.Id.ToString());
            }
            #endregion

            #region Add event specific properties
            if (eventProperties != null)
            {
                foreach (var pair in eventProperties)
                {
                    properties.Add(pair.Key, pair.Value);
                }
            }
            #endregion

            #region Report to Intercom
            IntercomService.LogEvent(AppName, properties);
            #endregion

            #region Report to Applicaction Insights
            var telemetryEvent = new EventTelemetry(eventName);
            foreach (var pair in properties)
            {
                telemetryEvent.Properties.Add(pair);
            }
            //Add event specific metrics
            if (eventMetrics != null)
            {
                foreach (var pair in eventMetrics)
                {
                    telemetryEvent.Metrics.Add(pair);
                }
            }
            App.Module.UI.Base.Services.ApplicationInsightsService.Instance.TrackEvent(telemetryEvent);
            #endregion
        }

        /// <summary>
        /// Track selected view in Master-Detail page
        /// </summary>
        /// <param name="view"></param>
        public static void SelectView(object view)
        {
            if (view == null)
            {
                return;
            }

            var eventName = view.GetType().ToString();
            if (eventName.Contains("."))
            {
                eventName = eventName.Remove(0, eventName.LastIndexOf('.') + 1);
            }

            var properties = new Dictionary<string, string>()
            {
                {"event", eventName }
            };

            TrackEvent("view-selection", properties);
        }
    }
}
