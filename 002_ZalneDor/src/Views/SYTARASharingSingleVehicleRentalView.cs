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
    /// Rental row variant that shows only the vehicle plate as its description.
    /// </summary>
    public class SYTARASharingSingleVehicleRentalView : SharingSingleVehicleRentalView
    {

        protected override View GetVehicleDescriptionView()
        {
            var vehiclePlateLabel = new Label
            {
                Style = Application.Current.Resources["LabelMediumStyle"] as Style,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Margin = EvletroThickness.Thickness(8, 0, 0, 0),
                LineBreakMode = LineBreakMode.TailTruncation,
            };
            vehiclePlateLabel.SetAutomationProperties("SharingSingleVehicleRentalView.Label.VehicleType");
            // Text and visibility come from the view model's VehiclePlate and
            // VehiclePlateVisibility properties through the binding context.
            vehiclePlateLabel.SetBinding(Label.TextProperty, "VehiclePlate");
            vehiclePlateLabel.SetBinding(IsVisibleProperty, "VehiclePlateVisibility");
            return vehiclePlateLabel;
        }
    }

}
