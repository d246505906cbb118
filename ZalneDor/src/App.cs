/*
 * Starts the app on Xamarin.Forms, all from the constructor and in this order: it fills the
 * app-wide resource dictionary, adds the app's string table to the framework's text lookup, maps
 * framework classes to the app's SYTARA and ZalneDor subclasses in the customization registry,
 * adds the FairTiq section, and finally opens the trips map section.
 */
using System.Resources;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.ModeSharing;
using Com.Mentz.Common.Page;
using Com.Mentz.Common.Util;
using Com.Mentz.Common.Util.Settings;
using Com.Mentz.Common.Efa.Http.Trip;
using Com.Mentz.Companion.Efa.Views.Point;
using Com.Mentz.Companion.Efa.Views.Tickets;
using Com.Mentz.Companion.Maps.Basic;
using Com.Mentz.Companion.ViewModels.Departures;
using Com.Mentz.Companion.ViewModels.ModeSharing;
using Com.Mentz.Companion.Views.ModeSharing;
using Mentz.Companion.Util;
using Xamarin.Forms;
using ZalneDor.Pages;
using ZalneDor.Util;
using ZalneDor.ViewModels;
using ZalneDor.Views;

namespace ZalneDor
{
    /// <summary>
    /// The app's start: hands the app's classes, strings and resources to the framework and opens
    /// the trips map.
    /// </summary>
    public class App : Application
    {
        /// <summary>
        /// Static and read-only, so every App instance shares one manager. It reads the embedded
        /// resource ZalneDor.Resources.Strings from the app assembly and takes culture-specific
        /// satellite resources by the current UI culture.
        /// </summary>
        private static readonly ResourceManager _strings = new ResourceManager("ZalneDor.Resources.Strings", typeof(App).Assembly);

        public App()
        {
            // Assigning Resources replaces any dictionary set before. The two entries are found by
            // their keys: LabelMediumStyle, a label style with font size 16, and
            // RealtimeGrayColor.
            Resources = new ResourceDictionary
            {
                { "LabelMediumStyle", new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = 16.0 } } } },
                { "RealtimeGrayColor", Color.Gray }
            };
            I18n.AddResources(_strings);

            CustomizationRegistry registry = CustomizationRegistry.Instance;
            registry.Register<ModeSharingManager, SYTARAModeSharingManager>();
            registry.Register<ModeSharingQRCodeVehicleIDExtractor, SYTARAModeSharingQRCodeVehicleIDExtractor>();
            registry.Register<OdvNamingCustomizer, SYTARAOdvNamingCustomizer>();
            registry.Register<ParkingManager, SYTARAParkingManager>();
            registry.Register<RequestCustomizer, SYTARARequestCustomizer>();
            registry.Register<SettingsPageCustomizer, SYTARASettingsPageCustomizer>();
            registry.Register<CompanionMapIconHelper, ZalneDorMapIconHelper>();
            registry.Register<DepartureViewModel, SYTARADepartureViewModel>();
            registry.Register<DepartureViewModelSimple, SYTARADepartureViewModelSimple>();
            registry.Register<SharingActiveRentalViewModel, SYTARASharingActiveRentalViewModel>();
            registry.Register<OdvMapDetailView, SYTARAOdvMapDetailView>();
            registry.Register<SharingSingleVehicleRentalView, SYTARASharingSingleVehicleRentalView>();
            registry.Register<SharingStartRentalView, SYTARASharingStartRentalView>();
            registry.Register<SharingVehicleStationDetailView, SYTARASharingVehicleStationDetailView>();
            registry.Register<TicketListView, SYTARATicketListView>();

            NavigationManager.Instance.RegisterSection(SYTARASidebarMenuEntry.SYTARAFairTiq, () => new SYTARAFairtiqPage());
            // Comes after every registration, so the page it opens is made with the app's types,
            // strings and FairTiq section already in place.
            NavigationManager.Instance.SwitchToSection(AppConfig.SidebarMenuEntry.TRIPS_MAP);
        }
    }
}
