// Stand-in for the app framework that ZalneDor customizes: the sharing views. Each builds its
// layout through the virtual members that the app overrides.
using System.Collections.Generic;
using System.Linq;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Util;
using Xamarin.Forms;

namespace Com.Mentz.Companion.Views.ModeSharing
{
    /// <summary>
    /// A row of a sharing station: the vehicle and its rent button, bound to a
    /// SharingSingleVehicleRentalViewModel.
    /// </summary>
    public class SharingSingleVehicleRentalView : ContentView
    {
        public SharingSingleVehicleRentalView()
        {
            var rentButton = new Button { Text = I18n.Get("ModeSharing_Rent") };
            rentButton.SetBinding(Button.CommandProperty, "RentCommand");

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { GetVehicleDescriptionView(), rentButton }
            };
        }

        public static SharingSingleVehicleRentalView CreateInstance()
        {
            return CustomizationRegistry.Instance.Create<SharingSingleVehicleRentalView>();
        }

        protected virtual View GetVehicleDescriptionView()
        {
            var vehicleTypeLabel = new Label();
            vehicleTypeLabel.SetBinding(Label.TextProperty, "VehicleType");
            return vehicleTypeLabel;
        }
    }

    public class SharingStartRentalView : ContentView
    {
        public SharingStartRentalView()
        {
            Content = GetStartRentalView();
        }

        protected virtual View GetStartRentalView()
        {
            return new Label { Text = I18n.Get("ModeSharing_StartRental") };
        }
    }

    /// <summary>
    /// A sharing station: its name, its free vehicles and a list of its vehicles.
    /// </summary>
    public class SharingVehicleStationDetailView : ContentView
    {
        protected Odv _odv;
        protected Odv.VehicleSharingStation _station;

        public SharingVehicleStationDetailView(Odv odv) : this(odv, true)
        {
        }

        public SharingVehicleStationDetailView(Odv odv, bool showVehicleStationInformation)
        {
            _odv = odv;
            _station = odv.CoordInfoDetail?.Station;

            var layout = new StackLayout();
            if (showVehicleStationInformation)
            {
                layout.Children.Add(new Label { Text = OdvNamingCustomizer.Instance.GetPlaceNameText(odv) });
            }

            layout.Children.Add(GetFreeVehicleInformationView());
            layout.Children.Add(GetVehicleScrollView());
            Content = layout;
        }

        protected virtual View GetFreeVehicleInformationView()
        {
            var freeVehicles = _station?.FreeVehicles ?? new Dictionary<string, int>();
            return new Label { Text = string.Join(", ", freeVehicles.Select(entry => entry.Key + ": " + entry.Value)) };
        }

        protected virtual View GetVehicleScrollView()
        {
            var stackLayout = new StackLayout();
            foreach (Odv.Vehicle vehicle in _station?.Vehicles ?? new List<Odv.Vehicle>())
            {
                stackLayout.Children.Add(new Label { Text = vehicle.Id });
            }

            return new ScrollView { Content = stackLayout };
        }

        protected View GetSeperatorView()
        {
            return new BoxView { HeightRequest = 1, Color = Color.LightGray };
        }
    }
}
