/*
 * Customizes parking display and requests: it maps occupancy to an icon name suffix and adds two
 * fixed parameters to every coordinate request.
 */
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Efa.Http.Coord;
using Mentz.Companion.Util;

namespace ZalneDor.Util
{
    public class SYTARAParkingManager : ParkingManager
    {

        public override string GetParkingIconOccupationSurfix(Odv.RealTimeInfo realTimeInfo)
        {
            if (realTimeInfo == null)
            {
                return string.Empty;
            }
            // Thresholds are checked from the highest down. For example, 95 gives "_high", 85
            // gives "_medium" and 30 gives "_low"; 0 or below, or missing info, gives no suffix.
            if (realTimeInfo.OccupiedPlaces > 90) { return "_high"; }
            if (realTimeInfo.OccupiedPlaces > 80) { return "_medium"; }
            if (realTimeInfo.OccupiedPlaces > 0) { return "_low"; }

            return string.Empty;
        }

        public override void AddNeededParameters(CoordRequest currentRequest)
        {
            currentRequest.AddAdditionalParamenter("parkingMacro", "true");
            currentRequest.AddAdditionalParamenter("parkObjFilterProvider", "4");
        }
    }
}
