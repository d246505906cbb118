/*
 * Chooses a place's display name. FREEFLOATER sharing entries that have a vehicle use the vehicle
 * model, then its category name. Other sharing entries use the station's city. Every remaining
 * case falls back to the trimmed place name, or an empty string when that name is null.
 */
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Util;

namespace ZalneDor.Util
{
    public class SYTARAOdvNamingCustomizer : OdvNamingCustomizer
    {
        public override string GetPlaceNameText(Odv odv)
        {
            if (odv.IsModeSharer())
            {
                if (odv.CoordInfoDetail.Type.Equals("FREEFLOATER") && odv.CoordInfoDetail.Vehicle != null)
                {
                    if (!string.IsNullOrEmpty(odv.CoordInfoDetail.Vehicle.VehicleModel))
                    {
                        return odv.CoordInfoDetail.Vehicle.VehicleModel;
                    }
                    else if (!string.IsNullOrEmpty(odv.CoordInfoDetail.Vehicle.CategoryName))
                    {
                        return odv.CoordInfoDetail.Vehicle.CategoryName;
                    }
                }
                else if (odv.CoordInfoDetail.Station != null && !string.IsNullOrEmpty(odv.CoordInfoDetail.Station.City))
                {
                    return odv.CoordInfoDetail.Station.City;
                }

                return odv?.PlaceName == null ? string.Empty : odv.PlaceName.Trim();
            }
            else
            {
                return odv?.PlaceName == null ? string.Empty : odv.PlaceName.Trim();
            }
        }
    }
}
