/*
 * Extends the inherited key set with this app's keys: a request settings key, map filter keys for
 * individual sharing operators, and the flag whose mere presence hides the landing page.
 */
using Com.Mentz.Common.Util;

namespace ZalneDor.Util
{
    public class SYTARAKeys : Keys
    {

        public static class EfaSettingsKeys{
            public const string BikeTakeAlong = "std3_bikeSettings";

        }

        //show operators
        public const string MapOptions_ShowFrelo = "ShowFrelo";
        public const string MapOptions_ShowFreloPlus = "ShowFreloPlus";
        public const string MapOptions_ShowGrueneFlotte = "ShowGrueneFlotte";
        public const string MapOptions_ShowStadtmobil = "ShowStadtmobil";
        public const string MapOptions_ShowTaxis = "ShowTaxis";
        public const string FairTiq_DontShowLandingPage = "FairTiq_DontShowLandingPage";

    }
}
