/*
 * Controller that owns the landing page's view model and opens the external app through it; its
 * lifecycle hooks are empty because it keeps no state beyond that view model.
 */
using Com.Mentz.Common.Page;
using Com.Mentz.Common.Profile;
using ZalneDor.Pages;
using ZalneDor.Util;
using ZalneDor.ViewModels;

namespace ZalneDor.Controller
{
    public class SYTARAFairtiqPageController : PageController
    {
        public SYTARAFairtiqViewModel SYTARAFairtiqViewModel { get; }

        public SYTARAFairtiqPageController()
        {
            SYTARAFairtiqViewModel = new SYTARAFairtiqViewModel();
        }

        public void LaunchFairTiqApp()
        {
            // When the opt-out setting is present the landing page is skipped, so navigation first
            // returns to the previous section, unless that section is this same menu entry.
            if (ProfileManager.Instance.HasAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage))
            {
                if (NavigationManager.Instance.lastPage.Key != SYTARASidebarMenuEntry.SYTARAFairTiq)
                {
                    NavigationManager.Instance.SwitchToLastSection();
                }
            }

            SYTARAFairtiqViewModel.LaunchFairTiqApp();
        }

        public override void Pause()
        {
        }

        public override void Resume()
        {
        }

        public override void TearDown()
        {
        }
    }
}
