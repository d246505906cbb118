/*
 * Simpler departure view model with the same low-floor hint as the full variant but no note
 * alerts. Its hint layout depends only on the "AVMLowFloorVeh" attribute, and IsHintVisible is
 * fixed at false.
 */
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Util.Helpers;
using Com.Mentz.Companion.ViewModels.Departures;
using Xamarin.Forms;

namespace ZalneDor.ViewModels
{
    class SYTARADepartureViewModelSimple : DepartureViewModelSimple
    {
        public SYTARADepartureViewModelSimple(DepartureViewType viewType, Departure dep) : base(viewType, dep)
        {
        }

        public override bool IsHintLayoutVisible
        {
            get
            {

                // A null attribute map counts as no hint, which hides the whole hint layout.
                bool hasHint = Departure.GenericAttributes != null && Departure.GenericAttributes.ContainsKey("AVMLowFloorVeh");
                if (hasHint)
                {
                    return true;
                }

                return false;
            }
        }

        public string LowFloorVehicleHintText
        {
            get
            {
                return I18n.Get("AVMLowFloorVehHint");
            }
        }

        public ImageSource LowFloorVehicleHintIconImageSource
        {
            get
            {
                return ImageHelper.GetImageSource("diva_notice", true);
            }
        }

        public bool IsLowFloorVehicleHintVisible
        {
            get
            {
                bool hasHint = Departure.GenericAttributes != null && Departure.GenericAttributes.ContainsKey("AVMLowFloorVeh");
                if (hasHint)
                {
                    return true;
                }

                return false;
            }
        }

        public bool IsHintVisible
        {
            get
            {
                // Notes never show in this variant, leaving only the low-floor hint inside the
                // hint layout.
                return false;
            }
        }

        public override Xamarin.Forms.Color RealtimeHintTextColor
        {
            get
            {
                // Same gray realtime color as the full departure view model; the resource key must
                // exist.
                return (Color)Application.Current.Resources["RealtimeGrayColor"];
            }
        }
    }
}
