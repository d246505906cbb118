// Stand-in for the app framework that ZalneDor customizes: the view models that the app
// overrides.
using System;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.ModeSharing.Basics;
using Com.Mentz.Common.Util;
using Com.Mentz.Common.Util.Helpers;
using Com.Mentz.Common.ViewModels;
using Xamarin.Forms;

namespace Com.Mentz.Companion.ViewModels.Departures
{
    public enum DepartureViewType
    {
        DEPARTURE_MONITOR
    }

    /// <summary>
    /// A departure row.
    /// </summary>
    public class DepartureViewModel : ViewModel
    {
        public DepartureViewModel(DepartureViewType viewType, Departure dep)
        {
            Departure = dep;
        }

        public Departure Departure { get; }

        public virtual bool IsHintLayoutVisible => Note.HasNotes(Departure.Notes, Note.MINIMUM_ALERT_PRIORITY);

        public virtual Color RealtimeHintTextColor => Color.Green;
    }

    /// <summary>
    /// The compact departure row.
    /// </summary>
    public class DepartureViewModelSimple : DepartureViewModel
    {
        public DepartureViewModelSimple(DepartureViewType viewType, Departure dep) : base(viewType, dep)
        {
        }
    }
}

namespace Com.Mentz.Companion.ViewModels.ModeSharing
{
    public class SharingActiveRentalViewModel : ViewModel
    {
        protected SharingRental _activeRental;

        public SharingActiveRentalViewModel(SharingRental activeRental)
        {
            _activeRental = activeRental;
        }

        public virtual ImageSource VehicleImageSource => ImageHelper.GetImageSource("modesharer_vehicle", true);
    }

    /// <summary>
    /// A vehicle of a sharing station, with its rent button.
    /// </summary>
    public class SharingSingleVehicleRentalViewModel : ViewModel
    {
        private readonly Odv.Vehicle _vehicle;

        public SharingSingleVehicleRentalViewModel(Odv.Vehicle vehicle)
        {
            _vehicle = vehicle;
            RentCommand = new Command(() => RentButtonClicked?.Invoke(this, _vehicle));
        }

        public static SharingSingleVehicleRentalViewModel CreateInstance(Odv.Vehicle vehicle)
        {
            return CustomizationRegistry.Instance.Create<SharingSingleVehicleRentalViewModel>(vehicle);
        }

        public event EventHandler<Odv.Vehicle> RentButtonClicked;

        public Command RentCommand { get; }

        public string VehicleType => _vehicle.VehicleType;

        public string VehiclePlate => _vehicle.Plate;

        public bool VehiclePlateVisibility => !string.IsNullOrEmpty(_vehicle.Plate);
    }
}
