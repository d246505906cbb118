/*
 * Checks RequestCustomizer's handling of the app's trip options. It turns the options of a request
 * into the query string added to a trip request, and removes the option keys that only the app
 * uses. TripRequest builds each request with all those keys plus lineRestriction, which is
 * expected to survive every call. A separate method turns one changed setting into its German
 * summary text.
 */
using System.Collections.Generic;
using Com.Mentz.Common.Efa.Config;
using Com.Mentz.Common.Efa.Http.Trip;
using Com.Mentz.Common.Http;
using Xunit;

namespace ZalneDor.Tests
{
    public class TripOptionsTests : AppTest
    {
        /// <summary>
        /// Every case expects all of these keys to be gone after the call, whatever the option;
        /// lineRestriction is deliberately not listed.
        /// </summary>
        private static readonly string[] _appOnlyKeys =
        {
            "itOptions", "bikeRideDistance", "bikeRideOptions", "std3_bikeSettings", "cycleSpeed", "maxTimeBicycle", "itOptions_UseCar"
        };

        /// <summary>
        /// The bike setting is added only when given. cycleSpeed 15, maxTimeBicycle 30,
        /// bikeRideDistance 5 and itOptions_UseCar are always present, so each case shows which of
        /// them reach the query.
        /// </summary>
        private static HttpRequest TripRequest(string itOption, string takeAlong = null, bool multimodal = false)
        {
            var request = new HttpRequest { EfaConfig = new EfaConfig { IsMultimodal = multimodal } };
            request.AddAdditionalParamenter("itOptions", itOption);
            if (takeAlong != null)
            {
                request.AddAdditionalParamenter("std3_bikeSettings", takeAlong);
            }

            request.AddAdditionalParamenter("cycleSpeed", "15");
            request.AddAdditionalParamenter("maxTimeBicycle", "30");
            request.AddAdditionalParamenter("bikeRideDistance", "5");
            request.AddAdditionalParamenter("itOptions_UseCar", "true");
            request.AddAdditionalParamenter("lineRestriction", "400");
            return request;
        }

        [Fact]
        public void BikeOptionsBecomeTheTripQueryAndAppOnlyKeysLeaveTheRequest()
        {
            HttpRequest request = TripRequest("itOptions_UseBike", "takealong");

            string query = RequestCustomizer.Instance.HandleCustomTripParameters(request);

            // The expected order is the bicycle macro, the bike setting, the take-along flag (only
            // for "takealong"), then speed and maximum time. bikeRideDistance never appears.
            Assert.Equal("&calcBicycleMacro=on&std3_bikeSettings=takealong&itdLPxx_bikeTakeAlongActive=true&cycleSpeed=15&maxTimeBicycle=30", query);
            // Keys are compared as a sequence, so lineRestriction must be the only key left.
            Assert.Equal(new[] { "lineRestriction" }, request.AdditionalParameters.Keys);
        }

        /// <summary>
        /// A car option gives the MOT 106 pair. "toFirstStop" passes its setting but no take-along
        /// flag, while "noPublicTransport" and no setting omit it. itOptions_None gives nothing. A
        /// multimodal config gives an empty query for any option, yet the keys are still removed.
        /// </summary>
        [Theory]
        [InlineData("itOptions_UseCar", null, false, "&inclMOT_106=true&trITDepMOT=106")]
        [InlineData("itOptions_UseBike", "toFirstStop", false, "&calcBicycleMacro=on&std3_bikeSettings=toFirstStop&cycleSpeed=15&maxTimeBicycle=30")]
        [InlineData("itOptions_UseBike", "noPublicTransport", false, "&calcBicycleMacro=on&cycleSpeed=15&maxTimeBicycle=30")]
        [InlineData("itOptions_UseBike", null, false, "&calcBicycleMacro=on&cycleSpeed=15&maxTimeBicycle=30")]
        [InlineData("itOptions_None", "takealong", false, "")]
        [InlineData("itOptions_UseCar", null, true, "")]
        [InlineData("itOptions_UseBike", "takealong", true, "")]
        public void EachTripOptionGivesItsQueryAndRemovesTheAppOnlyKeys(string itOption, string takeAlong, bool multimodal, string query)
        {
            HttpRequest request = TripRequest(itOption, takeAlong, multimodal);

            Assert.Equal(query, RequestCustomizer.Instance.HandleCustomTripParameters(request));
            foreach (string key in _appOnlyKeys)
            {
                Assert.False(request.AdditionalParameters.ContainsKey(key), key);
            }
        }

        [Fact]
        public void TripRequestWithoutOptionIsRejected()
        {
            // Without an itOptions parameter the call is expected to throw KeyNotFoundException
            // instead of returning an empty query.
            Assert.Throws<KeyNotFoundException>(() => RequestCustomizer.Instance.HandleCustomTripParameters(new HttpRequest()));
        }

        /// <summary>
        /// Speeds 10, 15 and 20 get names, and any other speed is shown as its number. The maximum
        /// time gets " min". The four known bike settings get a text, and an unknown one is shown
        /// as it is.
        /// </summary>
        [Theory]
        [InlineData("cycleSpeed", "10", "Radgeschwindigkeit: langsam")]
        [InlineData("cycleSpeed", "15", "Radgeschwindigkeit: normal")]
        [InlineData("cycleSpeed", "20", "Radgeschwindigkeit: schnell")]
        [InlineData("cycleSpeed", "12", "Radgeschwindigkeit: 12")]
        [InlineData("maxTimeBicycle", "30", "Maximale Fahrzeit mit dem Rad: 30 min")]
        [InlineData("std3_bikeSettings", "takealong", "Fahrrad: Mitnahme im Fahrzeug")]
        [InlineData("std3_bikeSettings", "noPublicTransport", "Fahrrad: ohne öffentliche Verkehrsmittel")]
        [InlineData("std3_bikeSettings", "toFirstStop", "Fahrrad: bis zur ersten Haltestelle")]
        [InlineData("std3_bikeSettings", "fromLastStop", "Fahrrad: ab der letzten Haltestelle")]
        [InlineData("std3_bikeSettings", "other", "Fahrrad: other")]
        public void ChangedSettingsReadAsLocalizedSummaryText(string key, string value, string text)
        {
            Assert.Equal(text, RequestCustomizer.Instance.GetChangedSettingAsString(key, value));
        }
    }
}
