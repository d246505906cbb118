/*
 * Rental view model that picks the vehicle image by operator id. Image names join a fixed prefix
 * and the operator id, with a "_freight" suffix when the vehicle type is "181". With no rental, no
 * vehicle or no operator id, it returns null instead of an image.
 */
using Com.Mentz.Common.ModeSharing.Basics;
using Com.Mentz.Common.Util.Helpers;
using Com.Mentz.Companion.ViewModels.ModeSharing;
using Xamarin.Forms;

namespace ZalneDor.ViewModels
{
    public class SYTARASharingActiveRentalViewModel : SharingActiveRentalViewModel
    {
        public SYTARASharingActiveRentalViewModel(SharingRental activeRental) : base(activeRental)
        {
        }

        public override ImageSource VehicleImageSource
        {
            get
            {
                if (_activeRental?.Vehicle?.OperatorId != null)
                {
                    if (_activeRental.Vehicle.VehicleType == "181")
                    {
                        return ImageHelper.GetImageSource("modesharer_vehicle_" + _activeRental.Vehicle.OperatorId + "_freight", true);
                    }
                    else
                    {
                        return ImageHelper.GetImageSource("modesharer_vehicle_" + _activeRental.Vehicle.OperatorId, true);
                    }
                }

                return null;
            }
        }
    }
}
