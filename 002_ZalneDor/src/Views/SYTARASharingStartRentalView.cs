using Com.Evletro.Common.Efa.Views;
using Com.Evletro.Common.Extensions;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Page;
using Com.Evletro.Common.Util;
using Com.Evletro.Common.Util.Basic;
using Com.Evletro.Common.Util.Helpers;
using Com.Evletro.Common.Views;
using Com.Evletro.Companion.Efa.ViewModels.MapDetail;
using Com.Evletro.Companion.Views;
using Com.Evletro.Companion.Views.ModeSharing;
using Xamarin.Forms;

namespace ZalneDor.Views
{
    /// <summary>
    /// Start-rental prompt whose button leaves the current flow and opens the trips map section.
    /// </summary>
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
                Margin = EvletroThickness.Thickness(16, 16, 16, 16)
            };
            label.SetAutomationProperties("SharingCurrentRentalView.Label.StartRental");

            var button = new EvletroButton(I18n.Get("ModeSharing_StartRental"), EvletroButton.ButtonShape.BIG_RECT)
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = EvletroThickness.Thickness(16, 0, 16, 0)
            };
            button.SetAutomationProperties("SharingCurrentRentalView.Button.StartRental");


            button.Clicked += (s, e) =>
            {
                // The stack is cleared first so the switch starts at the section root and back
                // navigation does not return to this page.
                NavigationManager.Instance.ClearNavigationStack();
                NavigationManager.Instance.SwitchToSection(AppConfig.SidebarMenuEntry.TRIPS_MAP);
            };

            wrapperLayout.Children.Add(label);
            wrapperLayout.Children.Add(button);

            return wrapperLayout;


        }
    }
}
