/*
 * Extends the ticket list with one extra entry: a row with a bold localized title and a cart
 * button that switches the app to the SYTARAFairTiq sidebar section. The constructors only pass
 * their ticket data to the base, and Init adds this entry as the last step.
 */
using System.Collections.Generic;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Page;
using Com.Mentz.Common.Util.Helpers;
using Com.Mentz.Common.Views;
using Com.Mentz.Companion.Efa.Views.Tickets;
using ZalneDor.Util;
using Xamarin.Forms;

namespace ZalneDor.Views
{
    public class SYTARATicketListView : TicketListView
    {
        public SYTARATicketListView()
        {

        }
        public SYTARATicketListView(List<Ticket> ticketList) : base(ticketList)
        {

        }

        public SYTARATicketListView(List<Ticket> ticketList, List<string> tariffZones) : base(ticketList, tariffZones)
        {

        }

        public SYTARATicketListView(Dictionary<string, List<Ticket>> sectionizedTickets, List<string> tariffZones = null) : base(sectionizedTickets, tariffZones)
        {

        }

        public SYTARATicketListView(PartialTripTickets partialTripTickets, List<string> tariffZones = null) : base(partialTripTickets, tariffZones)
        {

        }

        /// <summary>
        /// InitFairTiq runs after InitLayout and InitContent, so its entry is added after the
        /// children those steps place in _ticketListLayout.
        /// </summary>
        protected override void Init()
        {
            InitLayout();
            InitContent();
            InitFairTiq();
        }

        private void InitFairTiq()
        {
            var fairtiqView = new FairTiqView();
            _ticketListLayout.Children.Add(fairtiqView);
        }

        /// <summary>
        /// A one-row grid in which the star column gives the title all the remaining width and the
        /// Auto column sizes to the button.
        /// </summary>
        private class FairTiqView : Grid
        {

            public FairTiqView()
            {
                InitLayout();
            }

            private void InitLayout()
            {
                ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                Children.Add(GetNamePriceView(), 0, 0);
                Children.Add(GetPurchaseView(), 1, 0);
            }

            private View GetNamePriceView()
            {
                return new Label
                {
                    Text = I18n.Get("Title_Fairtiq"),
                    Margin = MentzThickness.Thickness(16, 8, 8, 8),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    Style = (Style)Application.Current.Resources["LabelMediumStyle"]
                };
            }

            private View GetPurchaseView()
            {
                return new Button
                {
                    Image = (FileImageSource)ImageHelper.GetImageSource("shopping_cart", true),
                    HeightRequest = 42,
                    Margin = MentzThickness.Thickness(0, 0, 16, 0),
                    VerticalOptions = LayoutOptions.Center,
                    Command = new Command(() =>
                    {
                        // The command uses no ticket data, so every press switches to the same
                        // section.
                        NavigationManager.Instance.SwitchToSection(SYTARASidebarMenuEntry.SYTARAFairTiq);
                    })
                };
            }
        }
    }
}
