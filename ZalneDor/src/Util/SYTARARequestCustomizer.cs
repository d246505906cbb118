/*
 * Turns the app's trip options into extra query text for trip requests, and turns changed settings
 * into localized summary lines. HandleCustomTripParameters reads the request's
 * AdditionalParameters dictionary and builds a string of car or bike parameters to return. It then
 * removes the app-only keys from that same dictionary. GetChangedSettingAsString maps known
 * bike-related keys and values to localized text and hands anything else to the base customizer.
 */
using System;
using System.Collections.Generic;
using Com.Mentz.Common.Efa.Http.Trip;
using Com.Mentz.Common.Http;
using Com.Mentz.Common.I18n;

namespace ZalneDor.Util
{
    public class SYTARARequestCustomizer : RequestCustomizer
    {
        /// <summary>
        /// Turns the trip options into extra query text and removes the app-only keys, so they
        /// aren't also sent by the caller.
        /// </summary>
        public override string HandleCustomTripParameters(HttpRequest request)
        {
            Dictionary<string, List<string>> addidionalParameters = request.AdditionalParameters;
            
            // Each parameter is appended with a leading "&", so the result is either empty or
            // starts with "&".
            string result = "";

            // Throws if "itOptions" is missing or holds no value.
            string itOption = addidionalParameters["itOptions"][0];

            // Multimodal configs get no car or bike parameters, but the keys are still removed
            // below.
            if (!itOption.Equals("itOptions_None") && !request.EfaConfig.IsMultimodal)
            {
                // Only the car and bike values add text; any other option value leaves the result
                // empty. For example, "itOptions_UseCar" gives "&inclMOT_106=true&trITDepMOT=106".
                if (itOption.Equals("itOptions_UseCar"))
                {
                    result += "&inclMOT_106=true";
                    result += "&trITDepMOT=106";
                }
                else if (itOption.Equals("itOptions_UseBike"))
                {
                    // For example, take-along "takealong" with cycleSpeed "15" gives
                    // "&calcBicycleMacro=on", then the take-along pair, then the active flag and
                    // "&cycleSpeed=15".
                    result += "&calcBicycleMacro=on";

                    // "noPublicTransport" is never forwarded as a take-along value.
                    if(addidionalParameters.ContainsKey(SYTARAKeys.EfaSettingsKeys.BikeTakeAlong) && request.EfaConfig != null && !addidionalParameters[SYTARAKeys.EfaSettingsKeys.BikeTakeAlong][0].Equals("noPublicTransport"))
                    {
                        result += "&" + SYTARAKeys.EfaSettingsKeys.BikeTakeAlong + "=" + addidionalParameters[SYTARAKeys.EfaSettingsKeys.BikeTakeAlong][0];
                        // Only "takealong" also switches on the take-along flag.
                        if(addidionalParameters[SYTARAKeys.EfaSettingsKeys.BikeTakeAlong][0].Equals("takealong"))
                        {
                            result += "&itdLPxx_bikeTakeAlongActive=true";
                        }
                    }

                    // Speed and maximum time are forwarded as given, with no range check. Only the
                    // first value in each list is used.
                    if(addidionalParameters.ContainsKey("cycleSpeed"))
                    {
                        result += "&cycleSpeed=" + addidionalParameters["cycleSpeed"][0];
                    }

                    if(addidionalParameters.ContainsKey("maxTimeBicycle"))
                    {
                        result += "&maxTimeBicycle=" + addidionalParameters["maxTimeBicycle"][0];
                    }
                }
            }

            // These removals run whatever the option, so the keys never go out twice.
            if(addidionalParameters.ContainsKey("itOptions"))
            {
                addidionalParameters.Remove("itOptions");
            }

            if(addidionalParameters.ContainsKey("bikeRideDistance"))
            {
                addidionalParameters.Remove("bikeRideDistance");
            }

            if(addidionalParameters.ContainsKey("bikeRideOptions"))
            {
                addidionalParameters.Remove("bikeRideOptions");
            }

            if(addidionalParameters.ContainsKey(SYTARAKeys.EfaSettingsKeys.BikeTakeAlong))
            {
                addidionalParameters.Remove(SYTARAKeys.EfaSettingsKeys.BikeTakeAlong);
            }

            if(addidionalParameters.ContainsKey("cycleSpeed"))
            {
                addidionalParameters.Remove("cycleSpeed");
            }

            if(addidionalParameters.ContainsKey("maxTimeBicycle"))
            {
                addidionalParameters.Remove("maxTimeBicycle");
            }

            // "itOptions_UseCar" is dropped when it appears as a key of its own, and not only as a
            // value of "itOptions".
            if(addidionalParameters.ContainsKey("itOptions_UseCar"))
            {
                addidionalParameters.Remove("itOptions_UseCar");
            }

            // Empty for "itOptions_None", for a multimodal config and for an unrecognised option.
            return result;
        }


        /// <summary>
        /// Known values become localized summary text; anything else, such as speed "12", falls
        /// through to the base class.
        /// </summary>
        public override string GetChangedSettingAsString(string key, string value)
        {
            // Key and value must not be null, since calling Equals on null throws here.
            if (key.Equals("cycleSpeed"))
            {
                // Only 10, 15 and 20 map to the slow, normal and fast labels. For example, "15"
                // gives the localized cycleSpeed title, then ": ", then the normal label.
                if (value.Equals("10"))
                {
                    return I18n.Get("Settings_" + key) + ": " + I18n.Get("Settings_BikeSpeed_slow");
                }
                else if (value.Equals("15"))
                {
                    return I18n.Get("Settings_" + key) + ": " + I18n.Get("Settings_BikeSpeed_normal");
                }
                else if (value.Equals("20"))
                {
                    return I18n.Get("Settings_" + key) + ": " + I18n.Get("Settings_BikeSpeed_fast");
                }
            }
            else if (key.Equals("maxTimeBicycle"))
            {
                // The value is shown as plain minutes, e.g. "30" gives "...: 30 min".
                return I18n.Get("Settings_" + key) + ": " + value + " min";
            }
            else if (key.Equals(SYTARAKeys.EfaSettingsKeys.BikeTakeAlong))
            {
                // A take-along value other than the four listed falls through to the base class.
                if (value.Equals("takealong"))
                {
                    return I18n.Get("Settings_" + key) + ": " + I18n.Get("Settings_bikeTakeAlong");
                }
                else if (value.Equals("noPublicTransport"))
                {
                    return I18n.Get("Settings_" + key) + ": " + I18n.Get("Settings_noPublicTransport");
                }
                else if (value.Equals("toFirstStop"))
                {
                    return I18n.Get("Settings_" + key) + ": " + I18n.Get("Settings_bikeToFirstStop");
                }
                else if (value.Equals("fromLastStop"))
                {
                    return I18n.Get("Settings_" + key) + ": " + I18n.Get("Settings_bikeFromLastStop");
                }
            }


            // Reached for keys not handled above and for unmatched cycleSpeed or take-along
            // values; "maxTimeBicycle" always returns before this point.
            return base.GetChangedSettingAsString(key, value);
        }
    }
}
