/*
 * Landing page that either shows a web view of the view model's WebViewURL above an opt-out
 * switch, or skips straight to the external app. CreatePageLayout builds an empty two-row grid.
 * OnNavigatedTo then either launches the app through the controller when the opt-out setting
 * exists, or fills the grid through InitContent. OnNavigating intercepts the web page's launch
 * link and intent links. OnAppearing reloads the web view while the landing page is still in use.
 */
using System;
using System.Resources;
using Com.Mentz.Common.Commands;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Page;
using Com.Mentz.Common.Profile;
using Com.Mentz.Common.Views;
using ZalneDor.Controller;
using ZalneDor.Util;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalneDor.Pages
{
    public class SYTARAFairtiqPage : MentzAnchorPage, PageControllerListener
    {
        /// <summary>
        /// Created anew by GetWebView on every InitContent call, replacing any previous instance.
        /// </summary>
        private MentzWebView _webView;
        protected Grid _rootLayout;
        public SYTARAFairtiqPageController SYTARAFairtiqPageController { get; }

        public SYTARAFairtiqPage() : base()
        {
            SYTARAFairtiqPageController = new SYTARAFairtiqPageController();
            // The "WebViewURL" and "SwitchToggled" bindings set up later resolve against this view
            // model.
            BindingContext = SYTARAFairtiqPageController.SYTARAFairtiqViewModel;
        }

        private void InitContent()
        {
            // Clearing first keeps repeated navigations from stacking a second web view and switch
            // into the same grid cells.
            _rootLayout.Children.Clear();

            _rootLayout.Children.Add(GetWebView(), 0, 0);
            _rootLayout.Children.Add(GetButtonLayout(), 0, 1);
        }

        public void OnCommandTriggered(PageController source, MentzCommand cmd)
        {
        }

        public override void OnNavigatedTo(NavigationMode mode, Type previousPageType)
        {
            // Opted-out users never see the page content: the grid stays empty and the app is
            // launched instead.
            if (ProfileManager.Instance.HasAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage))
            {
                SYTARAFairtiqPageController.LaunchFairTiqApp();
            }
            else
            {
                InitContent();
            }
        }

        protected override View CreatePageLayout()
        {
            Title = I18n.Get("Title_Fairtiq");

            _rootLayout = new Grid()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            // Row 0 takes all remaining height for the web view, and row 1 sizes itself to the
            // switch row that InitContent places there.
            _rootLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            _rootLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            _rootLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            return _rootLayout;
        }

        private View GetWebView()
        {
            _webView = new MentzWebView
            {
                HandleIntent = true
            };

            _webView.SetBinding(WebView.SourceProperty, "WebViewURL");

            // Unsubscribing before subscribing leaves exactly one handler attached.
            _webView.Navigating -= OnNavigating;
            _webView.Navigating += OnNavigating;

            return _webView;
        }

        private void OnNavigating(object sender, WebNavigatingEventArgs e)
        {
            var url = e.Url;
            // The launch address is matched exactly. A tap on it is cancelled in the web view and
            // handed to the controller as an app launch instead.
            if (url.Equals("https://use.fairtiq.com/launch"))
            {
                e.Cancel = true;
                SYTARAFairtiqPageController.LaunchFairTiqApp();
            }
            // Links starting with "intent" are cancelled so the web view does not load them
            // itself. This check runs independently of the launch-address check above.
            if (url.StartsWith("intent"))
            {
                e.Cancel = true;
            }
        }

        private View GetButtonLayout()
        {
            StackLayout layout = new StackLayout
            {
                Margin = MentzThickness.Thickness(5, 10),
                Orientation = StackOrientation.Horizontal
            };

            Switch switchView = new Switch
            {
                Margin = MentzThickness.Thickness(0, 0, 5, 0)
            };
            // Switch.IsToggled binds two-way by default, so toggling writes or removes the opt-out
            // setting through the view model's setter.
            switchView.SetBinding(Switch.IsToggledProperty, "SwitchToggled");

            layout.Children.Add(switchView);

            Label switchLabel = new Label
            {
                Text = I18n.Get("Fairtiq_DontShowAgain"),
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
            };

            layout.Children.Add(switchLabel);

            return layout;
        }

        protected override void OnAppearing()
        {
            // Reloads only while the landing page is in use; with the opt-out set, OnNavigatedTo
            // launches the app and never fills the grid.
            if (!ProfileManager.Instance.HasAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage))
            {
                _webView.Reload();
            }

            base.OnAppearing();
        }
    }
}
