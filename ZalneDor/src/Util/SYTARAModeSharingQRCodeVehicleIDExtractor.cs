/*
 * Turns a scanned QR code address into a bike vehicle reference. Only addresses starting with one
 * fixed prefix are accepted, and the id is the address with that prefix, or its longer "/b/" form,
 * removed. Returns false with a null vehicle when the prefix is absent or nothing remains after
 * removal.
 */
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.ModeSharing;
using Com.Mentz.Common.Util;

namespace ZalneDor.Util
{
    public class SYTARAModeSharingQRCodeVehicleIDExtractor : ModeSharingQRCodeVehicleIDExtractor
    {
        public override bool ExtractIdFromUrl(string url, out Odv.Vehicle vehicle)
        {
            vehicle = null;
            string vehicleId = "";

            if (string.IsNullOrEmpty(url) || !url.StartsWith("http://nxtb.it/"))
            {
                return false;
            }

            if (url.StartsWith("http://nxtb.it/b/"))
            {
                vehicleId = url.Replace("http://nxtb.it/b/", "");
            }
            else
            {
                vehicleId = url.Replace("http://nxtb.it/", "");
            }

            if (!string.IsNullOrEmpty(vehicleId))
            {
                vehicle = new Odv.Vehicle()
                {
                    Id = vehicleId,
                    OperatorId = AppConfig.Instance.ModeSharingBookingConfig != null ? AppConfig.Instance.ModeSharingBookingConfig.OperatorID : "",
                    VehicleType = "bike"
                };

                return true;
            }

            return false;
        }
    }
}
