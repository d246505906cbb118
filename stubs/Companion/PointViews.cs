// Stand-in for the app framework that ZalneDor customizes: the map detail panel and the ticket
// list. Each builds its layout through the virtual members that the app overrides.
using System;
using System.Collections.Generic;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Maps.Basic;
using Com.Mentz.Common.Util;
using Mentz.Companion.Efa.Views.Point;
using Xamarin.Forms;

namespace Mentz.Companion.Efa.Views.Point
{
    /// <summary>
    /// A row of buttons, one for each option offered for a point.
    /// </summary>
    public class OdvOptionView : StackLayout
    {
        public enum OdvOptionViewType
        {
            NAVIGATE_FROM,
            NAVIGATE_TO,
            ITEM_INFORMATION,
            ADD_VIA_POINT
        }

        public OdvOptionView(List<OdvOptionViewType> visibleOptions, Odv odv)
        {
            Orientation = StackOrientation.Horizontal;
            foreach (OdvOptionViewType option in visibleOptions)
            {
                Children.Add(new Button
                {
                    Text = option.ToString(),
                    Command = new Command(() => OdvOptionViewClicked?.Invoke(this, option))
                });
            }
        }

        public event EventHandler<OdvOptionViewType> OdvOptionViewClicked;
    }
}

namespace Com.Mentz.Companion.Efa.Views.Point
{
    /// <summary>
    /// The panel shown for a point tapped on the map: its name and its options.
    /// </summary>
    public class OdvMapDetailView : ContentView
    {
        protected Odv _odv;
        protected Grid _contentLayout;
        private readonly Command _closeCommand;

        public OdvMapDetailView(Odv odv, Command closeCommand, IMentzSkiaMapLayer layer = null)
        {
            _odv = odv;
            _closeCommand = closeCommand;
            InitLayout();
            InitContent();
        }

        protected virtual void InitLayout()
        {
            _contentLayout = new Grid();
        }

        protected virtual void InitContent()
        {
            _contentLayout.Children.Add(GetWrapperView(), 0, 0);
            _contentLayout.Children.Add(GetOdvOptionView(), 0, 1);
            Content = _contentLayout;
        }

        protected View GetWrapperView()
        {
            return new Label { Text = OdvNamingCustomizer.Instance.GetPlaceNameText(_odv) };
        }

        protected virtual View GetOdvOptionView()
        {
            var visibleOptions = new List<OdvOptionView.OdvOptionViewType>
            {
                OdvOptionView.OdvOptionViewType.NAVIGATE_FROM,
                OdvOptionView.OdvOptionViewType.NAVIGATE_TO,
                OdvOptionView.OdvOptionViewType.ITEM_INFORMATION
            };
            var odvOptionView = new OdvOptionView(visibleOptions, _odv);
            odvOptionView.OdvOptionViewClicked += OnOdvOptionViewClicked;
            return odvOptionView;
        }

        /// <summary>
        /// A chosen option closes the panel and goes on with that option.
        /// </summary>
        protected void OnOdvOptionViewClicked(object sender, OdvOptionView.OdvOptionViewType option)
        {
            _closeCommand?.Execute(option);
        }
    }
}

namespace Com.Mentz.Companion.Efa.Views.Tickets
{
    /// <summary>
    /// The tickets of a trip, by section, under its tariff zones.
    /// </summary>
    public class TicketListView : ContentView
    {
        protected StackLayout _ticketListLayout;
        private readonly Dictionary<string, List<Ticket>> _sectionizedTickets;
        private readonly List<string> _tariffZones;

        public TicketListView() : this(new List<Ticket>())
        {
        }

        public TicketListView(List<Ticket> ticketList) : this(ticketList, null)
        {
        }

        public TicketListView(List<Ticket> ticketList, List<string> tariffZones) : this(new Dictionary<string, List<Ticket>> { { string.Empty, ticketList } }, tariffZones)
        {
        }

        public TicketListView(PartialTripTickets partialTripTickets, List<string> tariffZones = null) : this((Dictionary<string, List<Ticket>>)partialTripTickets, tariffZones)
        {
        }

        public TicketListView(Dictionary<string, List<Ticket>> sectionizedTickets, List<string> tariffZones = null)
        {
            _sectionizedTickets = sectionizedTickets;
            _tariffZones = tariffZones;
            Init();
        }

        protected virtual void Init()
        {
            InitLayout();
            InitContent();
        }

        protected void InitLayout()
        {
            _ticketListLayout = new StackLayout();
            Content = _ticketListLayout;
        }

        protected void InitContent()
        {
            if (_tariffZones != null && _tariffZones.Count > 0)
            {
                _ticketListLayout.Children.Add(new Label { Text = string.Join(", ", _tariffZones) });
            }

            foreach (KeyValuePair<string, List<Ticket>> section in _sectionizedTickets)
            {
                if (!string.IsNullOrEmpty(section.Key))
                {
                    _ticketListLayout.Children.Add(new Label { Text = section.Key, FontAttributes = FontAttributes.Bold });
                }

                foreach (Ticket ticket in section.Value)
                {
                    _ticketListLayout.Children.Add(new Label { Text = ticket.Name + " " + ticket.Price });
                }
            }
        }
    }
}
