/*
 * Counts app launches and decides when to ask the store review plugin for a rating. The counts are
 * kept in stat.xml in the personal folder. Init loads the stats, counts one use and saves them;
 * Invalidate reads Stat, so Init must run first. A prompt is asked for once uses or elapsed days
 * pass a threshold. Each prompt sets Rated and saves, so every later Invalidate returns at once.
 */
using System;
using System.IO;
using Xamarin.Forms;
	
using App.Module.Forms.Common.Tools;
using QAQC.Service.Core.Services;
using System.Threading.Tasks;

namespace App.Forms.Services
{
    public class AppRateStat
    {
        public int UsesCount { get; set; }
        public int PromtCount { get; set; }
        /// <summary>
        /// When no saved stat loads, a new one is created and the day count starts at that moment.
        /// </summary>
        public DateTime CreationDate { get; set; } = DateTime.Now;
        public bool Rated { get; set; }
    }

    public class AppRateService
    {
        public int DaysUntilPrompt { get; set; } = 10;
        public int UsesUntilPrompt { get; set; } = 50;

        public string MessageTitle { get; set; } = "Rate This App";
        public string Message { get; set; } = "If you like this app, could you please rate it.";
        public string CancelButtonLabel { get; set; } = "No, Thanks";
        public string RemindButtonLabel { get; set; } = "Remind Me Later";
        public string RateButtonLabel { get; set; } = "Rate It Now";

        public AppRateStat Stat { get; set; }

        private void StatLoad()
        {
            var path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var filepath = Path.Combine(path, "stat.xml");
            var stat = StorageManager.Load<AppRateStat>(filepath);
            if (stat == null)
            {
                stat = new AppRateStat();
            }
            Stat = stat;
        }

        private void StatSave()
        {
            var path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var filepath = Path.Combine(path, "stat.xml");
            StorageManager.Save(filepath, Stat);
        }

        /// <summary>
        /// The method is async void, so callers cannot await it, and the review request finishes
        /// after the method has returned.
        /// </summary>
        public async void Invalidate()
        {
            if (Stat.Rated)
            {
                return;
            }

            // The thresholds scale with the prompt count. With the defaults and PromtCount 2, the
            // limits are 100 uses and 20 days; with 0, they are 50 and 10. Both comparisons are
            // strict, so a first prompt needs 51 uses or 11 whole days.
            var uses = UsesUntilPrompt;
            if(Stat.PromtCount > 0)
            {
                uses = UsesUntilPrompt * Stat.PromtCount;
            }
            var days = DaysUntilPrompt;
            if (Stat.PromtCount > 0)
            {
                days = DaysUntilPrompt * Stat.PromtCount;
            }
            if (Stat.UsesCount > uses)
            {
                await RateIt();
            }
            else if ((DateTime.Now - Stat.CreationDate).Days > days)
            {
                await RateIt();
            }
        }

        public void Init()
        {
            StatLoad();
            // Each Init call adds one use and saves at once, so a launch is counted even if the
            // app is closed soon after.
            Stat.UsesCount += 1;
            StatSave();
        }

        async System.Threading.Tasks.Task RateIt()
        {
            try
            {
                // Any exception from the review request is swallowed, so the stat is still marked
                // as rated, counted and saved below.
                await Plugin.StoreReview.CrossStoreReview.Current.RequestReview(false);
            }
            catch(Exception)
            {
			}
            Stat.Rated = true;
            Stat.PromtCount += 1;
            StatSave();
        }

		/// <summary>
		/// Builds the Play Store page URL from the Android app id held by AppState and opens it
		/// without awaiting the open.
		/// </summary>
		void OpenBrowser()
		{			
			var link = "https://play.google.com/store/apps/details?id=" + AppState.Instance.DroidAppId;
			
			Xamarin.Essentials.Browser.OpenAsync(link, Xamarin.Essentials.BrowserLaunchMode.SystemPreferred);
		}
    }
}
