/*
 * Replaces the start-rental area of the sharing screen with a localized description and a wide
 * button that sends the user to the trips map section.
 */
using Com.Mentz.Common.Extensions;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Page;
using Com.Mentz.Common.Util;
using Com.Mentz.Common.Views;
using Com.Mentz.Companion.Views.ModeSharing;
using Xamarin.Forms;

namespace ZalneDor.Views
{
    public class SYTARASharingStartRentalView : SharingStartRentalView
    {

        protected override View GetStartRentalView()
        {
            var wrapperLayout = new StackLayout();
            var  label = new Label
            {
                Style = Application.Current.Resources["LabelMediumStyle"] as Style,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = I18n.Get("ModeSharing_CurrentRetalView_StartRentalDescription"),
                Margin = MentzThickness.Thickness(16, 16, 16, 16)
            };
            label.SetAutomationProperties("SharingCurrentRentalView.Label.StartRental");

            // The FillAndExpand option with 16-unit side margins makes the button span the
            // available width minus those margins.
            var button = new MentzButton(I18n.Get("ModeSharing_StartRental"), MentzButton.ButtonShape.BIG_RECT)
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = MentzThickness.Thickness(16, 0, 16, 0)
            };
            button.SetAutomationProperties("SharingCurrentRentalView.Button.StartRental");


            // The navigation stack is cleared before the section switch, so the trips map section
            // starts from an empty stack rather than one still holding the current sharing pages.
            button.Clicked += (s, e) =>
            {
                NavigationManager.Instance.ClearNavigationStack();
                NavigationManager.Instance.SwitchToSection(AppConfig.SidebarMenuEntry.TRIPS_MAP);
            };

            wrapperLayout.Children.Add(label);
            wrapperLayout.Children.Add(button);

            return wrapperLayout;


        }
    }
}
