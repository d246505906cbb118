/*
 * Departure view model that adds a low-floor vehicle hint beside the inherited note alerts. The
 * hint is driven by the "AVMLowFloorVeh" key in the departure's generic attributes. The hint
 * layout is shown when either source applies. IsHintVisible and IsLowFloorVehicleHintVisible let
 * the views show each part on its own.
 */
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Util.Helpers;
using Com.Mentz.Companion.ViewModels.Departures;
using Xamarin.Forms;

namespace ZalneDor.ViewModels
{
    class SYTARADepartureViewModel : DepartureViewModel
    {
        public SYTARADepartureViewModel(DepartureViewType viewType, Departure dep) : base(viewType, dep)
        {
        }

        public override bool IsHintLayoutVisible
        {
            get
            {
                // Notes at or above the minimum alert priority are checked first. The attribute
                // check runs only when no such note exists, and a null attribute map counts as no
                // hint.
                bool hasNotes = Note.HasNotes(Departure.Notes, Note.MINIMUM_ALERT_PRIORITY);
                if (hasNotes)
                {
                    return true;
                }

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
                // Only the key's presence counts; its value is ignored.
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
                bool hasNotes = Note.HasNotes(Departure.Notes, Note.MINIMUM_ALERT_PRIORITY);
                if (hasNotes)
                {
                    return true;
                }

                return false;
            }
        }

        public override Xamarin.Forms.Color RealtimeHintTextColor
        {
            get
            {
                // The key must exist in the application resources, since the indexer throws when
                // it is missing.
                return (Color)Application.Current.Resources["RealtimeGrayColor"];
            }
        }
    }
}
