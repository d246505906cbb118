/*
 * Resetting settings removes the landing-page opt-out, so the web landing page shows again on the
 * next navigation.
 */
using Com.Mentz.Common.Profile;
using Com.Mentz.Common.Util.Settings;

namespace ZalneDor.Util
{
    public class SYTARASettingsPageCustomizer : SettingsPageCustomizer
    {

        public override void ResetCustomSettings()
        {
            ProfileManager.Instance.RemoveAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage);

        }
    }
}
