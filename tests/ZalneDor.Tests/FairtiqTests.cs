/*
 * Runs the app's Fairtiq section on the headless phone and checks it from the outside. Each test
 * begins from AppTest's constructor, which clears the "don't show the landing page" setting and
 * starts the app on the trips map. Some tests then switch to the section and inspect the landing
 * page's WebView, label and switch. The others store the setting first and expect the switch to go
 * back instead, or expect the settings reset to remove it. A launch of the Fairtiq app is detected
 * by the Xamarin.Essentials exception that MainThreadError catches, since the test build has no
 * platform implementation.
 */
using System;
using System.Linq;
using Com.Mentz.Common.Profile;
using Com.Mentz.Common.Util;
using Com.Mentz.Common.Util.Settings;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using ZalneDor.Util;

namespace ZalneDor.Tests
{
    public class FairtiqTests : AppTest
    {
        /// <summary>
        /// Single throws when the page has no WebView or more than one, so a test fails here if the
        /// section shows no landing page.
        /// </summary>
        private WebView SwitchToFairtiq()
        {
            Navigation.SwitchToSection(SYTARASidebarMenuEntry.SYTARAFairTiq);
            return Descendants(Navigation.CurrentPage).OfType<WebView>().Single();
        }

        [Theory]
        [InlineData(null, "https://www.transit-operator.example/boarding-app")]
        [InlineData("https://boarding.example/app", "https://boarding.example/app")]
        public void LandingPageShowsBoardingAddressAndItsSwitchStoresTheSetting(string remoteUrl, string shownUrl)
        {
            // The remote parameter is cleared first so that a value left by an earlier case cannot
            // leak in, because AppConfig is one shared instance and tests run one after another.
            // With null, the page is expected to use the default address from the first case.
            AppConfig.Instance.CustomRemoteParameters.Remove("FairtiqBoardingUrl");
            if (remoteUrl != null)
            {
                AppConfig.Instance.CustomRemoteParameters["FairtiqBoardingUrl"] = remoteUrl;
            }

            WebView webView = SwitchToFairtiq();
            // The parameter is removed again before the assertion, so the expected address must
            // already be in the WebView's source when the page was built.
            AppConfig.Instance.CustomRemoteParameters.Remove("FairtiqBoardingUrl");

            Assert.Equal(shownUrl, ((UrlWebViewSource)webView.Source).Url);
            Assert.Contains(Descendants(Navigation.CurrentPage).OfType<Label>(), label => label.Text == "Nicht mehr anzeigen");
            Switch dontShowAgain = Descendants(Navigation.CurrentPage).OfType<Switch>().Single();

            // Toggling on and then off checks that each change of the switch adds or removes the
            // profile setting at once, not only when the page is left.
            dontShowAgain.IsToggled = true;
            Assert.True(ProfileManager.Instance.HasAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage));
            dontShowAgain.IsToggled = false;
            Assert.False(ProfileManager.Instance.HasAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage));
        }

        /// <summary>
        /// Only the exact launch address both cancels the navigation and launches the app. An
        /// intent link is cancelled without a launch. The same address with a trailing slash does
        /// neither, so the match is on the whole string, not on a prefix. Any other page loads
        /// normally.
        /// </summary>
        [Theory]
        [InlineData("https://use.fairtiq.com/launch", true, true)]
        [InlineData("intent://use.fairtiq.com/launch#Intent;end", true, false)]
        [InlineData("https://use.fairtiq.com/launch/", false, false)]
        [InlineData("https://www.transit-operator.example/faq", false, false)]
        public void WebNavigationToLaunchAddressLaunchesTheAppAndIntentLinksAreCancelled(string url, bool cancelled, bool launches)
        {
            WebView webView = SwitchToFairtiq();
            var navigation = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);

            // SendNavigating raises Navigating on the same args object. A
            // NotImplementedInReferenceAssemblyException from an async handler, caught by
            // MainThreadError, is what marks a launch attempt.
            Exception launch = MainThreadError(() => ((IWebViewController)webView).SendNavigating(navigation));

            Assert.Equal(launches, launch is NotImplementedInReferenceAssemblyException);
            // Handlers cancel by setting Cancel on the args, so the test reads it back from the
            // object it passed in.
            Assert.Equal(cancelled, navigation.Cancel);
        }

        [Fact]
        public void StoredSettingGoesBackToTheLastSectionAndLaunchesTheApp()
        {
            ProfileManager.Instance.AddAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage, "true");

            // With the setting stored, switching to the section is expected to try the launch at
            // once instead of showing the landing page.
            Assert.IsType<NotImplementedInReferenceAssemblyException>(MainThreadError(() => Navigation.SwitchToSection(SYTARASidebarMenuEntry.SYTARAFairTiq)));

            // The trips map is where AppTest starts the app, so the test expects navigation to end
            // up back on the section that was current before.
            Assert.Equal(AppConfig.SidebarMenuEntry.TRIPS_MAP, Navigation.CurrentPage.Key);
        }

        [Fact]
        public void SettingsResetBringsTheLandingPageBack()
        {
            ProfileManager.Instance.AddAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage, "true");

            // After the reset the key is expected to be gone, so the landing page would show again
            // on the next switch.
            SettingsPageCustomizer.Instance.ResetCustomSettings();

            Assert.False(ProfileManager.Instance.HasAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage));
        }
    }
}
