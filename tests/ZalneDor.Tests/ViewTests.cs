/*
 * Tests that build views and view models through the customization registry, walk their element
 * trees for labels, buttons and box views, tap buttons, and check the texts, bound properties,
 * navigation and snackbars that result. Several tests first set shared state before creating the
 * view: the allowed via-point count in the app config, a registered mode-sharing provider, or the
 * answer the phone platform gives to alerts. Assertions that compare against launcher or snackbar
 * state read the earlier values first, because that state is kept from one test to the next.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.ModeSharing.Basics;
using Com.Mentz.Common.Util;
using Com.Mentz.Companion.Efa.Views.Point;
using Com.Mentz.Companion.Efa.Views.Tickets;
using Com.Mentz.Companion.ViewModels.Departures;
using Com.Mentz.Companion.ViewModels.ModeSharing;
using Com.Mentz.Common.Views;
using Com.Mentz.Companion.Views.ModeSharing;
using Mentz.Companion.Efa.Views.Point;
using Xamarin.Forms;
using Phone;
using Xunit;
using ZalneDor.Util;

namespace ZalneDor.Tests
{
    public class ViewTests : AppTest
    {
        /// <summary>
        /// Passes the arguments unchanged to the registry, so each test gets whichever
        /// implementation is registered for T.
        /// </summary>
        private static T Create<T>(params object[] args)
        {
            return CustomizationRegistry.Instance.Create<T>(args);
        }

        [Fact]
        public void TicketListEndsWithTheFairtiqRowWhoseCartOpensTheFairtiqSection()
        {
            // A single ticket. The expected labels join its name and price with one space,
            // followed by the FAIRTIQ row.
            var tickets = new List<Ticket> { new Ticket { Name = "Einzelfahrt", Price = "2,60 €" } };

            TicketListView ticketList = Create<TicketListView>(tickets);
            List<Label> labels = Descendants(ticketList).OfType<Label>().ToList();
            Assert.Equal(new[] { "Einzelfahrt 2,60 €", "FAIRTIQ" }, labels.Select(label => label.Text));

            // Single() fails unless the FAIRTIQ cart is the only button in the list.
            Tap(Descendants(ticketList).OfType<Button>().Single());
            Assert.Equal(SYTARASidebarMenuEntry.SYTARAFairTiq, Navigation.CurrentPage.Key);
        }

        /// <summary>
        /// Columns are row type, note priority, low-floor flag, then expected hint-layout,
        /// notes-hint and low-floor-hint visibility. For example, priority 3 without low floor on
        /// the full model shows the layout and the notes hint. Priority 1 with low floor shows the
        /// low-floor hint instead. The simple model shows no notes hint in any of its rows.
        /// </summary>
        [Theory]
        [InlineData(typeof(DepartureViewModel), 3, false, true, true, false)]
        [InlineData(typeof(DepartureViewModel), 1, true, true, false, true)]
        [InlineData(typeof(DepartureViewModel), 1, false, false, false, false)]
        [InlineData(typeof(DepartureViewModelSimple), 3, false, false, false, false)]
        [InlineData(typeof(DepartureViewModelSimple), 3, true, true, false, true)]
        public void DepartureRowsShowNotesAndLowFloorHints(System.Type rowType, int notePriority, bool lowFloor, bool hintLayout, bool notesHint, bool lowFloorHint)
        {
            // Low floor is signalled only by the presence of the AVMLowFloorVeh key. The other
            // case passes a null dictionary, not an empty one.
            var departure = new Departure
            {
                Notes = new List<Note> { new Note { Priority = notePriority } },
                GenericAttributes = lowFloor ? new Dictionary<string, string> { { "AVMLowFloorVeh", "" } } : null
            };

            // Typing the row as object lets the same by-name assertions run against either model.
            object row = rowType == typeof(DepartureViewModel)
                ? Create<DepartureViewModel>(DepartureViewType.DEPARTURE_MONITOR, departure)
                : Create<DepartureViewModelSimple>(DepartureViewType.DEPARTURE_MONITOR, departure);

            Assert.Equal(hintLayout, Bound(row, "IsHintLayoutVisible"));
            Assert.Equal(notesHint, Bound(row, "IsHintVisible"));
            Assert.Equal(lowFloorHint, Bound(row, "IsLowFloorVehicleHintVisible"));
            // The hint text and the realtime colour are expected to be the same for every row.
            Assert.Equal("Niederflurfahrzeug", Bound(row, "LowFloorVehicleHintText"));
            Assert.Equal(Color.Gray, Bound(row, "RealtimeHintTextColor"));
        }

        /// <summary>
        /// Operator id "7" with vehicle type "181" adds the freight suffix. Any other type, or
        /// null, gives the plain operator image. A null operator gives no image at all.
        /// </summary>
        [Theory]
        [InlineData("7", "181", "modesharer_vehicle_7_freight")]
        [InlineData("7", "bike", "modesharer_vehicle_7")]
        [InlineData("7", null, "modesharer_vehicle_7")]
        [InlineData(null, "181", null)]
        public void ActiveRentalShowsTheOperatorsVehicleImage(string operatorId, string vehicleType, string image)
        {
            var rental = new SharingRental { Vehicle = new Odv.Vehicle { OperatorId = operatorId, VehicleType = vehicleType } };

            var imageSource = Create<SharingActiveRentalViewModel>(rental).VehicleImageSource as FileImageSource;

            // The null-conditional makes a missing or non-file image source compare as null.
            Assert.Equal(image, imageSource?.File);
        }

        /// <summary>
        /// Builds a frelo station at provider 2 with one vehicle per function class. Its BIKE free
        /// count equals the number of classes passed, null entries included.
        /// </summary>
        private static Odv FreloStation(params string[] funcClasses)
        {
            return new Odv
            {
                Type = "frelo",
                PlaceName = "Stadttheater",
                CoordInfoDetail = new Odv.CoordInfoDetails
                {
                    Type = "STATION",
                    ProviderID = "2",
                    Station = new Odv.VehicleSharingStation
                    {
                        FreeVehicles = new Dictionary<string, int> { { Odv.VehicleSharingStation.BIKE, funcClasses.Length } },
                        Vehicles = funcClasses.Select(funcClass => new Odv.Vehicle { VehicleFuncClass = funcClass }).ToList()
                    }
                }
            };
        }

        [Fact]
        public void MapDetailOffersOptionsAndCountsTheBikesOfAFreloStation()
        {
            // Zero allowed via points keeps ADD_VIA_POINT out of the option buttons.
            AppConfig.Instance.TripCalculation_NumberOfAllowedViaPoints = 0;
            OdvOptionView.OdvOptionViewType? chosen = null;

            // The command casts its parameter to the option enum, so the tap below records which
            // option was chosen.
            OdvMapDetailView detail = Create<OdvMapDetailView>(FreloStation("bike", "Freight", "ebike", null), new Command(option => chosen = (OdvOptionView.OdvOptionViewType)option), null);

            List<Button> options = Descendants(detail).OfType<Button>().ToList();
            Assert.Equal(new[] { "NAVIGATE_FROM", "NAVIGATE_TO" }, options.Select(button => button.Text));
            // Of the four entries, the expectation counts two as bikes and one, the "Freight"
            // entry, as a cargo bike.
            Assert.Equal(new[] { "Stadttheater", "2 Räder verfügbar", "1 Lastenräder verfügbar" }, Descendants(detail).OfType<Label>().Select(label => label.Text));
            // Index 1 is NAVIGATE_TO, per the order asserted above.
            Tap(options[1]);
            Assert.Equal(OdvOptionView.OdvOptionViewType.NAVIGATE_TO, chosen);
        }

        /// <summary>
        /// A lowercase "frelo" gets no ITEM_INFORMATION while "Frelo" and "stop" do, so the type
        /// match is case-sensitive. ADD_VIA_POINT appears once the via-point count is above zero.
        /// The comma join makes button order part of the check.
        /// </summary>
        [Theory]
        [InlineData("frelo", 0, "NAVIGATE_FROM,NAVIGATE_TO")]
        [InlineData("parking", 1, "NAVIGATE_FROM,NAVIGATE_TO,ADD_VIA_POINT")]
        [InlineData("stop", 0, "NAVIGATE_FROM,NAVIGATE_TO,ITEM_INFORMATION")]
        [InlineData("Frelo", 2, "NAVIGATE_FROM,NAVIGATE_TO,ITEM_INFORMATION,ADD_VIA_POINT")]
        public void MapDetailOptionsFollowTheObjectTypeAndViaPoints(string type, int viaPoints, string options)
        {
            AppConfig.Instance.TripCalculation_NumberOfAllowedViaPoints = viaPoints;

            // No option command is passed, so only the button set is examined.
            OdvMapDetailView detail = Create<OdvMapDetailView>(new Odv { Type = type, PlaceName = "Ort" }, null, null);

            Assert.Equal(options, string.Join(",", Descendants(detail).OfType<Button>().Select(button => button.Text)));
        }

        /// <summary>
        /// With no vehicles only the place name shows. A single "freight" entry adds the cargo row.
        /// "bike" with an empty string yields "1 Räder", so the empty class is not counted.
        /// </summary>
        [Theory]
        [InlineData(new string[0], "Stadttheater")]
        [InlineData(new[] { "freight" }, "Stadttheater,1 Lastenräder verfügbar")]
        [InlineData(new[] { "bike", "" }, "Stadttheater,1 Räder verfügbar")]
        public void MapDetailShowsOnlyTheBikeRowsItCounts(string[] funcClasses, string texts)
        {
            Odv station = FreloStation(funcClasses);
            // Replacing the dictionary drops the zero BIKE entry and leaves only a CAR count,
            // which adds no bike row.
            if (funcClasses.Length == 0)
            {
                station.CoordInfoDetail.Station.FreeVehicles = new Dictionary<string, int> { { "CAR", 1 } };
            }

            OdvMapDetailView detail = Create<OdvMapDetailView>(station, null, null);

            Assert.Equal(texts, string.Join(",", Descendants(detail).OfType<Label>().Select(label => label.Text)));
            // A BoxView is expected exactly when the lowercase "freight" class is present.
            Assert.Equal(funcClasses.Contains("freight"), Descendants(detail).OfType<BoxView>().Any());
        }
    
        /// <summary>
        /// Uses provider id 13, which the app-not-found test registers a name for. No free-vehicle
        /// counts are set.
        /// </summary>
        private static Odv SharingStation(string type, params Odv.Vehicle[] vehicles)
        {
            return new Odv
            {
                Type = type,
                PlaceName = "Hauptbahnhof",
                CoordInfoDetail = new Odv.CoordInfoDetails { Type = "STATION", ProviderID = "13", Station = new Odv.VehicleSharingStation { Vehicles = vehicles.ToList() } }
            };
        }

        [Fact]
        public void StationDetailListsVehiclesAndBooksFreloInTheApp()
        {
            var vehicle = new Odv.Vehicle { Id = "4711", Plate = "FR-VAG 42" };

            SharingVehicleStationDetailView detail = Create<SharingVehicleStationDetailView>(SharingStation("frelo", vehicle));
            // The plate must be both present and visible.
            Assert.Contains(Descendants(detail).OfType<Label>(), label => label.Text == "FR-VAG 42" && label.IsVisible);

            // For frelo, the single button books inside the app and pushes the booking page.
            Tap(Descendants(detail).OfType<Button>().Single());
            Assert.IsType<Com.Mentz.Companion.Template.Page.ModeSharingBookingPage>(Navigation.CurrentPage);
        }

        /// <summary>
        /// Columns are type, Android link, alert answer, expected launched address, and expected
        /// snackbar. A web link opens directly. A custom-scheme link leads to the provider's store
        /// page only when the alert is accepted. A missing link goes to the store page. A type with
        /// no known store shows a snackbar that names the type. A null expected address means
        /// nothing new is launched.
        /// </summary>
        [Theory]
        [InlineData("stadtmobil", "https://rent.stadtmobil.example/4711", true, "https://rent.stadtmobil.example/4711", null)]
        [InlineData("stadtmobil", "stadtmobil://rent/4711", true, "https://play.google.com/store/apps/details?id=de.cantamen.carsharing.deutschland", null)]
        [InlineData("stadtmobil", "stadtmobil://rent/4711", false, null, null)]
        [InlineData("freiburggrueneflotte", null, false, "https://play.google.com/store/apps/details?id=com.autohausschmid.apps", null)]
        [InlineData("stadtmobil", null, false, "https://play.google.com/store/apps/details?id=de.cantamen.carsharing.deutschland", null)]
        [InlineData("taxi", "taxi://order", true, null, "taxi App nicht gefunden")]
        [InlineData("grüne flotte", "flotte://rent", true, "https://play.google.com/store/apps/details?id=com.autohausschmid.apps", null)]
        public void RentingHandsOffToTheProviderAppOrItsStore(string type, string appLink, bool storeAccepted, string opened, string snackbar)
        {
            // Set before the tap so the confirmation shown during it returns this answer.
            PhonePlatform.AlertAnswer = storeAccepted;
            var launcher = (PhoneExternalApp)DependencyService.Get<IOpenExternalApp>();
            // Captured first, because the fake launcher and the page snackbar keep earlier values
            // across tests.
            string launchedBefore = launcher.LastLaunched;
            MentzSnackbar snackbarBefore = Navigation.CurrentPage.Snackbar;

            SharingVehicleStationDetailView detail = Create<SharingVehicleStationDetailView>(SharingStation(type, new Odv.Vehicle { Id = "4711", AndroidURI = appLink }));
            Tap(Descendants(detail).OfType<Button>().Single());

            // With no expected launch, the last launched value must be unchanged.
            Assert.Equal(opened ?? launchedBefore, launcher.LastLaunched);
            if (snackbar == null)
            {
                Assert.Same(snackbarBefore, Navigation.CurrentPage.Snackbar);
            }
            else
            {
                Assert.Equal(snackbar, Navigation.CurrentPage.Snackbar.Text);
            }
        }

        [Fact]
        public void AppNotFoundNamesTheRegisteredProvider()
        {
            // Registered under the same id as the station's ProviderID, so the message uses the
            // provider name instead of the type.
            ModeSharingManager.Instance.Providers["13"] = new ModeSharingProvider { Name = "stadtmobil Südbaden" };

            SharingVehicleStationDetailView detail = Create<SharingVehicleStationDetailView>(SharingStation("carsharing", new Odv.Vehicle { Id = "1", AndroidURI = "cs://1" }));
            Tap(Descendants(detail).OfType<Button>().Single());
            // Removed so that later tests see the provider list without this entry.
            ModeSharingManager.Instance.Providers.Remove("13");

            Assert.Equal("stadtmobil Südbaden App nicht gefunden", Navigation.CurrentPage.Snackbar.Text);
        }

        [Fact]
        public void StationWithoutVehiclesSaysSo()
        {
            SharingVehicleStationDetailView detail = Create<SharingVehicleStationDetailView>(SharingStation("frelo"), false);

            // An empty vehicle list renders only the no-vehicle message.
            Assert.Equal(new[] { "Kein Fahrzeug verfügbar" }, Descendants(detail).OfType<Label>().Select(label => label.Text));
        }

        [Fact]
        public void StartRentalClearsTheStackAndOpensTheTripsMap()
        {
            // Switches to a section and pushes a booking page so there is a stack for the tap to
            // clear.
            Navigation.SwitchToSection(SYTARASidebarMenuEntry.SYTARAFairTiq);
            Navigation.PushAsync(new Com.Mentz.Companion.Template.Page.ModeSharingBookingPage(new Odv.Vehicle(), new Odv()));

            SharingStartRentalView startRental = Create<SharingStartRentalView>();
            Assert.Equal("Ausleihe starten", Descendants(startRental).OfType<Button>().Single().Text);
            Tap(Descendants(startRental).OfType<Button>().Single());

            Assert.Equal(AppConfig.SidebarMenuEntry.TRIPS_MAP, Navigation.CurrentPage.Key);
            // The current page being the main page shows the stack was reset to the trips map
            // rather than pushed onto.
            Assert.Same(Navigation.CurrentPage, Application.Current.MainPage);
        }
    }
}
