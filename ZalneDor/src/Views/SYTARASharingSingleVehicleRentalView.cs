/*
 * Replaces the vehicle description in a single-vehicle rental row with one label that shows the
 * vehicle plate, its text and visibility both coming from bindings.
 */
using Com.Mentz.Common.Extensions;
using Com.Mentz.Common.Views;
using Com.Mentz.Companion.Views.ModeSharing;
using Xamarin.Forms;

namespace ZalneDor.Views
{
    public class SYTARASharingSingleVehicleRentalView : SharingSingleVehicleRentalView
    {

        protected override View GetVehicleDescriptionView()
        {
            var vehiclePlateLabel = new Label
            {
                Style = Application.Current.Resources["LabelMediumStyle"] as Style,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Margin = MentzThickness.Thickness(8, 0, 0, 0),
                LineBreakMode = LineBreakMode.TailTruncation,
            };
            vehiclePlateLabel.SetAutomationProperties("SharingSingleVehicleRentalView.Label.VehicleType");
            // Both bindings resolve against the BindingContext, so that object must expose
            // VehiclePlate and VehiclePlateVisibility. Tail truncation keeps long plates on one
            // line.
            vehiclePlateLabel.SetBinding(Label.TextProperty, "VehiclePlate");
            vehiclePlateLabel.SetBinding(IsVisibleProperty, "VehiclePlateVisibility");
            return vehiclePlateLabel;
        }
    }

}
