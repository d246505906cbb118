/*
 * View model for the landing page. It supplies the web address to show, stores the opt-out switch
 * as an app setting, and opens the external app through the browser. Both addresses have built-in
 * defaults, which a remote configuration parameter replaces when present.
 */
using System;
using Com.Mentz.Common.ViewModels;
using Com.Mentz.Common.Profile;
using Com.Mentz.Common.Util;
using ZalneDor.Util;
using Xamarin.Essentials;

namespace ZalneDor.ViewModels
{
    public class SYTARAFairtiqViewModel : ViewModel
    {
        public string WebViewURL
        {
            get
            {
                string url = "https://www.transit-operator.example/boarding-app";

                // A remote FairtiqBoardingUrl value replaces the default. Nothing is cached, so
                // each read reflects the current remote parameters.
                if (AppConfig.Instance.CustomRemoteParameters.ContainsKey("FairtiqBoardingUrl"))
                {
                    url = AppConfig.Instance.CustomRemoteParameters["FairtiqBoardingUrl"];
                }

                return url;
            }
        }

        public bool SwitchToggled
        {
            get
            {
                // The switch state is the setting's presence, not its stored value.
                return ProfileManager.Instance.HasAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage);
            }

            set
            {
                // Turning the switch on stores the key and turning it off removes it; the page and
                // controller only ever check whether the key exists.
                if (value)
                {
                    ProfileManager.Instance.AddAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage, "true");
                }
                else
                {
                    ProfileManager.Instance.RemoveAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage);
                }
            }
        }

        /// <summary>
        /// Declared async void, so callers such as the controller carry on without waiting for the
        /// browser to open.
        /// </summary>
        public async void LaunchFairTiqApp()
        {
            // Must match the address checked in SYTARAFairtiqPage.OnNavigating, or link taps in
            // the page won't be caught.
            string url = "https://use.fairtiq.com/launch";

            if (AppConfig.Instance.CustomRemoteParameters.ContainsKey("FairtiqLaunchUrl"))
            {
                url = AppConfig.Instance.CustomRemoteParameters["FairtiqLaunchUrl"];
            }

            // A remote value that is not an absolute URI makes this constructor throw before any
            // browser is opened.
            Uri uri = new Uri(url);

            // A failed external launch falls back to the system's preferred browser.
            try
            {
                await Browser.OpenAsync(uri, BrowserLaunchMode.External);
            }
            catch (Exception)
            {
                await Browser.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
            }
        }
    }
}
