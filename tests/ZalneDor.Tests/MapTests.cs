/*
 * Checks the map customizations against settings stored in ProfileManager. Map filter choices
 * become the extra parameters of a sharing CoordRequest, and sharing responses are filtered by
 * station subtype. The tests also cover how sharing objects and other places are named, and how a
 * scanned bike link becomes a vehicle. For parking they check the request parameters, the
 * occupancy icon suffix and the icon sizes. SetMapFilters writes all four operator filters before
 * each sharing call, so a case does not depend on what an earlier test stored.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Efa.Http.Coord;
using Com.Mentz.Common.ModeSharing;
using Com.Mentz.Common.Profile;
using Com.Mentz.Common.Util;
using Com.Mentz.Common.Util.Basic;
using Com.Mentz.Companion.Maps.Basic;
using Mentz.Companion.Util;
using Xunit;
using ZalneDor.Util;

namespace ZalneDor.Tests
{
    public class MapTests : AppTest
    {
        /// <summary>
        /// The order matters: the position of each key is the position of its digit in the string
        /// that SetMapFilters takes.
        /// </summary>
        private static readonly string[] _operatorFilters =
        {
            SYTARAKeys.MapOptions_ShowGrueneFlotte,
            SYTARAKeys.MapOptions_ShowStadtmobil,
            SYTARAKeys.MapOptions_ShowFrelo,
            SYTARAKeys.MapOptions_ShowFreloPlus
        };

        /// <summary>
        /// The map filter settings as the map's filter page stores them, "1" for each operator
        /// shown in the order of _operatorFilters.
        /// </summary>
        private static void SetMapFilters(string shown)
        {
            // For "0110" this stores unchecked, checked, checked, unchecked for Gruene Flotte,
            // Stadtmobil, Frelo and Frelo Plus. A string shorter than four characters throws
            // IndexOutOfRangeException.
            for (int i = 0; i < _operatorFilters.Length; i++)
            {
                ProfileManager.Instance.AddAppSetting(_operatorFilters[i], shown[i] == '1' ? Keys.MapFilter_CheckedValue : "unchecked");
            }
        }

        /// <summary>
        /// Values of a multi-valued parameter are joined with commas. An absent key gives null, so
        /// an expected null means the parameter was not added at all.
        /// </summary>
        private static string Parameter(CoordRequest request, string key)
        {
            return request.AdditionalParameters.TryGetValue(key, out List<string> values) ? string.Join(",", values) : null;
        }

        [Fact]
        public void MapFiltersBecomeTheSharingRequestParameters()
        {
            SetMapFilters("0110");
            var request = new CoordRequest { West = 7.8, North = 48.0, East = 7.9, South = 47.9 };

            ModeSharingManager.Instance.AddNeededParameters(request);

            // The box's upper-left corner is West and North with five decimals: 7.8 gives
            // "7.80000" and 48.0 gives "48.00000".
            Assert.Equal("7.80000:48.00000:WGS84[DD.DDDDD]", Parameter(request, "boundingBoxLU"));
            Assert.Equal("1", Parameter(request, "vehSpec"));
            Assert.Equal("1", Parameter(request, "vehAtStation"));
            Assert.Equal("1", Parameter(request, "vehAvail"));
            // From the cases below, Gruene Flotte gives 14, Stadtmobil 13, and Frelo and Frelo
            // Plus both give 2. So "0110" fills slot 1 with 13 and slot 2 with 2, and a car
            // operator mixed with a bike operator gives "all".
            Assert.Equal("13", Parameter(request, "vehPId1"));
            Assert.Equal("2", Parameter(request, "vehPId2"));
            Assert.Equal("all", Parameter(request, "vehSF"));
        }

        /// <summary>
        /// Slots fill in filter order without gaps, and both Frelo filters together still take one
        /// slot ("0011"). Car operators only give "car", bike only "bike", and a mix gives "all".
        /// With nothing shown, no vehicle parameters are added. With a sharingRefId, only that
        /// parameter is expected, even with all four filters on.
        /// </summary>
        [Theory]
        [InlineData("1000", null, "14", null, null, "car")]
        [InlineData("1100", null, "14", "13", null, "car")]
        [InlineData("0010", null, "2", null, null, "bike")]
        [InlineData("0011", null, "2", null, null, "bike")]
        [InlineData("1101", null, "14", "13", "2", "all")]
        [InlineData("0000", null, null, null, null, null)]
        [InlineData("1111", "ref-17", null, null, null, null)]
        public void ProviderSlotsAndVehicleTypeFollowTheOperatorMix(string shown, string sharingRefId, string slot1, string slot2, string slot3, string vehicleType)
        {
            SetMapFilters(shown);
            var request = new CoordRequest();

            ModeSharingManager.Instance.AddNeededParameters(request, sharingRefId);

            Assert.Equal(slot1, Parameter(request, "vehPId1"));
            Assert.Equal(slot2, Parameter(request, "vehPId2"));
            Assert.Equal(slot3, Parameter(request, "vehPId3"));
            Assert.Equal(vehicleType, Parameter(request, "vehSF"));
            Assert.Equal(sharingRefId, Parameter(request, "sharingRefId"));
            // A boundingBox is expected exactly when a vehicle type is requested, so neither the
            // empty filter nor the sharingRefId case gets one.
            Assert.Equal(vehicleType != null, request.AdditionalParameters.ContainsKey("boundingBox"));
        }

        /// <summary>
        /// With only Frelo ("0010"), the provider-2 MOBILITY_HUB is dropped. With only Frelo Plus
        /// ("0001"), the provider-2 STANDARD_PLACE and the provider-2 entry without a station are
        /// dropped. Both, or neither ("1000"), keep everything. Provider 7 is always kept, and
        /// input order is kept.
        /// </summary>
        [Theory]
        [InlineData("0010", "STANDARD_PLACE,NONE,OTHER,2:-,7:MOBILITY_HUB")]
        [InlineData("0001", "MOBILITY_HUB,NONE,OTHER,7:MOBILITY_HUB")]
        [InlineData("0011", "MOBILITY_HUB,STANDARD_PLACE,NONE,OTHER,2:-,7:MOBILITY_HUB")]
        [InlineData("1000", "MOBILITY_HUB,STANDARD_PLACE,NONE,OTHER,2:-,7:MOBILITY_HUB")]
        public void ResponseIsFilteredByFreloStationSubtype(string shown, string kept)
        {
            SetMapFilters(shown);
            var matches = new List<Odv>
            {
                Station("2", "MOBILITY_HUB"),
                Station("2", "STANDARD_PLACE"),
                Station("2", ""),
                Station("2", "OTHER"),
                new Odv { PlaceName = "2:-", CoordInfoDetail = new Odv.CoordInfoDetails { ProviderID = "2" } },
                Station("7", "MOBILITY_HUB")
            };
            // Renamed so the joined result tells entries apart: entry 2's empty subtype would give
            // an empty name, and entry 5 shares its subtype with entry 0.
            matches[2].PlaceName = "NONE";
            matches[5].PlaceName = "7:MOBILITY_HUB";

            // The request is only built to run AddNeededParameters with the filters just stored,
            // ahead of filtering; its parameters are not checked here.
            ModeSharingManager.Instance.AddNeededParameters(new CoordRequest());
            List<Odv> result = ModeSharingManager.Instance.FilterCoordRespone(matches);

            Assert.Equal(kept, string.Join(",", result.Select(odv => odv.PlaceName)));
        }

        /// <summary>
        /// The subtype doubles as the place name so that the result string shows which subtypes
        /// survived.
        /// </summary>
        private static Odv Station(string providerId, string subType)
        {
            return new Odv
            {
                PlaceName = subType,
                CoordInfoDetail = new Odv.CoordInfoDetails { ProviderID = providerId, Station = new Odv.VehicleSharingStation { StationSubType = subType } }
            };
        }

        /// <summary>
        /// Only http links to nxtb.it give an id, with or without the "/b/" segment. An https link,
        /// a link with an empty id or an empty string gives false and a null vehicle.
        /// </summary>
        [Theory]
        [InlineData("http://nxtb.it/b/4711", "4711")]
        [InlineData("http://nxtb.it/4712", "4712")]
        [InlineData("http://nxtb.it/b/", null)]
        [InlineData("http://nxtb.it/", null)]
        [InlineData("https://nxtb.it/b/4711", null)]
        [InlineData("", null)]
        public void ScannedBikeLinkBecomesABikeOfTheBookingOperator(string url, string vehicleId)
        {
            // A distinct operator id in the booking config lets the assertion show that the
            // vehicle's OperatorId comes from it.
            AppConfig.Instance.ModeSharingBookingConfig = new ModeSharingBookingConfig { OperatorID = "frelo-op" };

            bool extracted = ModeSharingQRCodeVehicleIDExtractor.Instance.ExtractIdFromUrl(url, out Odv.Vehicle vehicle);

            Assert.Equal(vehicleId != null, extracted);
            Assert.Equal(vehicleId, vehicle?.Id);
            if (extracted)
            {
                Assert.Equal("frelo-op", vehicle.OperatorId);
                Assert.Equal("bike", vehicle.VehicleType);
            }
        }

        /// <summary>
        /// A FREEFLOATER is named by model, then by category when the model is empty, then by the
        /// trimmed place name, and the city is ignored. A STATION is named by its city, or by the
        /// trimmed place name when the city is empty.
        /// </summary>
        [Theory]
        [InlineData("FREEFLOATER", "Model E", "Cargo", null, "Model E")]
        [InlineData("FREEFLOATER", "", "Cargo", null, "Cargo")]
        [InlineData("FREEFLOATER", "", "", "Freiburg", "Platz")]
        [InlineData("STATION", null, null, "Freiburg", "Freiburg")]
        [InlineData("STATION", null, null, "", "Platz")]
        public void SharingObjectsAreNamedByVehicleOrCity(string type, string model, string category, string city, string name)
        {
            var odv = new Odv
            {
                PlaceName = "  Platz ",
                CoordInfoDetail = new Odv.CoordInfoDetails
                {
                    Type = type,
                    Vehicle = new Odv.Vehicle { VehicleModel = model, CategoryName = category },
                    Station = new Odv.VehicleSharingStation { City = city }
                }
            };

            Assert.Equal(name, OdvNamingCustomizer.Instance.GetPlaceNameText(odv));
        }

        [Fact]
        public void OtherPlacesKeepTheirTrimmedName()
        {
            // A place without CoordInfoDetail keeps its trimmed name, and a null PlaceName gives
            // an empty string rather than null.
            Assert.Equal("Bertoldsbrunnen", OdvNamingCustomizer.Instance.GetPlaceNameText(new Odv { PlaceName = " Bertoldsbrunnen " }));
            Assert.Equal(string.Empty, OdvNamingCustomizer.Instance.GetPlaceNameText(new Odv()));
        }

        [Fact]
        public void ParkingRequestIsLimitedToItsProvider()
        {
            var request = new CoordRequest();

            ParkingManager.Instance.AddNeededParameters(request);

            Assert.Equal("true", Parameter(request, "parkingMacro"));
            Assert.Equal("4", Parameter(request, "parkObjFilterProvider"));
        }

        /// <summary>
        /// Boundaries traced by the cases: null info or 0 occupied places give no suffix, 1 to 80
        /// give "_low", 81 to 90 "_medium", and 91 "_high".
        /// </summary>
        [Theory]
        [InlineData(null, "")]
        [InlineData(0, "")]
        [InlineData(1, "_low")]
        [InlineData(80, "_low")]
        [InlineData(81, "_medium")]
        [InlineData(90, "_medium")]
        [InlineData(91, "_high")]
        public void ParkingIconFollowsOccupancy(int? occupiedPlaces, string suffix)
        {
            Odv.RealTimeInfo realTimeInfo = occupiedPlaces == null ? null : new Odv.RealTimeInfo { OccupiedPlaces = occupiedPlaces.Value };

            Assert.Equal(suffix, ParkingManager.Instance.GetParkingIconOccupationSurfix(realTimeInfo));
        }

        /// <summary>
        /// Only the map's free-floater icon is 20 square. The station icon and the list's
        /// free-floater icon stay at 25. Sizes compare by value.
        /// </summary>
        [Theory]
        [InlineData("map_freefloater_bike", 20)]
        [InlineData("map_station_bike", 25)]
        [InlineData("list_freefloater_bike", 25)]
        public void FreeFloaterMapIconsAreSmaller(string iconName, double size)
        {
            Assert.Equal(new Size(size, size), CompanionMapIconHelper.Instance.SizeForIcon(iconName));
        }
    }
}
