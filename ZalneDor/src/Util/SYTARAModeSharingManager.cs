/*
 * Builds the vehicle-sharing part of a coordinate request from the user's map filter settings,
 * then trims the response to match those settings. AddNeededParameters reads four operator flags
 * into fields. FilterCoordRespone and IsOdvValid rely on those same fields, so filtering reflects
 * the last AddNeededParameters call on the same instance. The request either asks for a sharing
 * reference id directly, or gets a bounding box plus numbered provider ids and a vehicle-type
 * filter.
 */
using System;
using System.Collections.Generic;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Efa.Http.Coord;
using Com.Mentz.Common.Profile;
using Com.Mentz.Common.Util;

namespace ZalneDor.Util
{
    public class SYTARAModeSharingManager : ModeSharingManager
    {
        /// <summary>
        /// Written by AddNeededParameters and read later by FilterCoordRespone and IsOdvValid; they
        /// start false.
        /// </summary>
        private bool _loadGrueneFlotte;
        private bool _loadStadtmobil;
        private bool _loadFrelo;
        private bool _loadFreloPlus;

        public override void AddNeededParameters(CoordRequest currentRequest, string sharingRefId = null)
        {
            // Each flag is true only when its setting exists and equals the checked value.
            try{
                _loadGrueneFlotte = ProfileManager.Instance.HasAppSetting(SYTARAKeys.MapOptions_ShowGrueneFlotte) &&
                                    ProfileManager.Instance.GetAppSetting(SYTARAKeys.MapOptions_ShowGrueneFlotte).Equals(Keys.MapFilter_CheckedValue);

                _loadStadtmobil = ProfileManager.Instance.HasAppSetting(SYTARAKeys.MapOptions_ShowStadtmobil) &&
                                  ProfileManager.Instance.GetAppSetting(SYTARAKeys.MapOptions_ShowStadtmobil).Equals(Keys.MapFilter_CheckedValue);

                _loadFrelo = ProfileManager.Instance.HasAppSetting(SYTARAKeys.MapOptions_ShowFrelo) &&
                             ProfileManager.Instance.GetAppSetting(SYTARAKeys.MapOptions_ShowFrelo).Equals(Keys.MapFilter_CheckedValue);

                _loadFreloPlus = ProfileManager.Instance.HasAppSetting(SYTARAKeys.MapOptions_ShowFreloPlus) &&
                                 ProfileManager.Instance.GetAppSetting(SYTARAKeys.MapOptions_ShowFreloPlus).Equals(Keys.MapFilter_CheckedValue);
            }
            catch
            {
                // If reading any setting throws, no parameters are added, and flags not yet
                // reassigned keep their earlier values.
                return;
            }

            // A non-empty reference id takes priority and skips the filter parameters entirely;
            // with no id and no flag set, nothing is added.
            if (!string.IsNullOrEmpty(sharingRefId))
            {
                AddSharingRefId(currentRequest, sharingRefId);
            }
            else if (_loadGrueneFlotte || _loadStadtmobil || _loadFrelo || _loadFreloPlus)
            {
                AddBoundingBoxParameters(currentRequest);

                currentRequest.AddAdditionalParamenter("vehSpec", "1");
                currentRequest.AddAdditionalParamenter("vehAtStation", "1");
                currentRequest.AddAdditionalParamenter("vehAvail", "1");

                // Provider parameters are numbered consecutively from 1 in the order of the checks
                // below. Example: with Stadtmobil and Frelo on and GrueneFlotte off, this gives
                // vehPId1=13 and vehPId2=2.
                int providerId = 1;

                if (_loadGrueneFlotte)
                {
                    currentRequest.AddAdditionalParamenter("vehPId" + providerId, "14");
                    providerId++;
                }

                if (_loadStadtmobil)
                {
                    currentRequest.AddAdditionalParamenter("vehPId" + providerId, "13");
                    providerId++;
                }

                // Both Frelo variants share one provider id; IsOdvValid separates them afterwards.
                if (_loadFrelo || _loadFreloPlus)
                {
                    currentRequest.AddAdditionalParamenter("vehPId" + providerId, "2");
                    providerId++;
                }

                // vehSF is "all" when one of the first two operators and a Frelo variant are both
                // on, "bike" for Frelo variants alone, and "car" otherwise.
                if ((_loadGrueneFlotte || _loadStadtmobil) && (_loadFrelo || _loadFreloPlus))
                {
                    currentRequest.AddAdditionalParamenter("vehSF", "all");
                }
                else if (_loadFrelo || _loadFreloPlus)
                {
                    currentRequest.AddAdditionalParamenter("vehSF", "bike");
                }
                else
                {
                    currentRequest.AddAdditionalParamenter("vehSF", "car");
                }
            }
        }

        public override List<Odv> FilterCoordRespone(List<Odv> foundMatches)
        {
            // With neither Frelo variant on, the input is returned unchanged, even when it is
            // null.
            if (!_loadFrelo && !_loadFreloPlus)
            {
                return foundMatches;
            }

            List<Odv> result = new List<Odv>();

            // A null or empty input yields a new empty list rather than null.
            if (foundMatches == null || foundMatches.Count == 0)
            {
                return result;
            }

            foreach (Odv odv in foundMatches)
            {
                if (IsOdvValid(odv))
                {
                    result.Add(odv);
                }
            }

            return result;
        }

        /// <summary>
        /// Only provider "2" mode-sharing entries can be rejected; all others pass. A station with
        /// subtype MOBILITY_HUB needs FreloPlus, STANDARD_PLACE needs Frelo, and other or empty
        /// subtypes pass. An entry without a station needs Frelo. Example: with only FreloPlus on,
        /// a provider "2" entry without a station is dropped.
        /// </summary>
        private bool IsOdvValid(Odv entry)
        {
            if (entry.IsModeSharer() && entry.CoordInfoDetail.ProviderID.Equals("2"))
            {
                if (entry.CoordInfoDetail.Station != null)
                {
                    if (!string.IsNullOrEmpty(entry.CoordInfoDetail.Station.StationSubType))
                    {
                        if (entry.CoordInfoDetail.Station.StationSubType.Equals("MOBILITY_HUB") && !_loadFreloPlus)
                        {
                            return false;
                        }

                        if (entry.CoordInfoDetail.Station.StationSubType.Equals("STANDARD_PLACE") && !_loadFrelo)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (!_loadFrelo)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

    }
}
