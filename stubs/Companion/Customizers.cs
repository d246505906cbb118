// Stand-in for the app framework that ZalneDor customizes: the managers and customizers that
// the app overrides, each with the framework's own behaviour as its default.
using System.Collections.Generic;
using System.Globalization;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Efa.Http.Coord;
using Com.Mentz.Common.Http;
using Com.Mentz.Common.Util;
using Com.Mentz.Common.Util.Basic;

namespace Com.Mentz.Common.Util
{
    /// <summary>
    /// Adds the sharing parameters to the map's coord requests and knows the sharing providers.
    /// </summary>
    public class ModeSharingManager
    {
        public static ModeSharingManager Instance => CustomizationRegistry.Instance.GetInstance<ModeSharingManager>();

        /// <summary>
        /// The sharing providers by id, as the framework's loading fills them.
        /// </summary>
        public Dictionary<string, ModeSharingProvider> Providers { get; } = new Dictionary<string, ModeSharingProvider>();

        public bool HasProvider(string providerId)
        {
            return Providers.ContainsKey(providerId);
        }

        public ModeSharingProvider GetProvider(string providerId)
        {
            return Providers[providerId];
        }

        public virtual void AddNeededParameters(CoordRequest currentRequest, string sharingRefId = null)
        {
            if (!string.IsNullOrEmpty(sharingRefId))
            {
                AddSharingRefId(currentRequest, sharingRefId);
            }
            else
            {
                AddBoundingBoxParameters(currentRequest);
            }
        }

        public virtual List<Odv> FilterCoordRespone(List<Odv> foundMatches)
        {
            return foundMatches;
        }

        protected void AddSharingRefId(CoordRequest currentRequest, string sharingRefId)
        {
            currentRequest.AddAdditionalParamenter("sharingRefId", sharingRefId);
        }

        protected void AddBoundingBoxParameters(CoordRequest currentRequest)
        {
            currentRequest.AddAdditionalParamenter("boundingBox", "");
            currentRequest.AddAdditionalParamenter("boundingBoxLU", Coordinate(currentRequest.West, currentRequest.North));
            currentRequest.AddAdditionalParamenter("boundingBoxRL", Coordinate(currentRequest.East, currentRequest.South));
        }

        private static string Coordinate(double longitude, double latitude)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0.00000}:{1:0.00000}:WGS84[DD.DDDDD]", longitude, latitude);
        }
    }

    public class ModeSharingProvider
    {
        public string Name { get; set; }
    }

    public class OdvNamingCustomizer
    {
        public static OdvNamingCustomizer Instance => CustomizationRegistry.Instance.GetInstance<OdvNamingCustomizer>();

        public virtual string GetPlaceNameText(Odv odv)
        {
            return odv.PlaceName;
        }
    }
}

namespace Com.Mentz.Common.Efa.Http.Trip
{
    /// <summary>
    /// Customizes the trip request and the settings summary.
    /// </summary>
    public class RequestCustomizer
    {
        public static RequestCustomizer Instance => CustomizationRegistry.Instance.GetInstance<RequestCustomizer>();

        /// <summary>
        /// Extra query text for the trip request.
        /// </summary>
        public virtual string HandleCustomTripParameters(HttpRequest request)
        {
            return string.Empty;
        }

        /// <summary>
        /// A changed trip setting as the settings summary shows it.
        /// </summary>
        public virtual string GetChangedSettingAsString(string key, string value)
        {
            return I18n.I18n.Get("Settings_" + key) + ": " + value;
        }
    }
}

namespace Com.Mentz.Common.Util.Settings
{
    public class SettingsPageCustomizer
    {
        public static SettingsPageCustomizer Instance => CustomizationRegistry.Instance.GetInstance<SettingsPageCustomizer>();

        /// <summary>
        /// Called when the user resets the settings, for the app's own settings.
        /// </summary>
        public virtual void ResetCustomSettings()
        {
        }
    }
}

namespace Com.Mentz.Common.Util.Basic
{
    public struct Size
    {
        public Size(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }

        public double Height { get; }
    }
}

namespace Com.Mentz.Common.ModeSharing
{
    /// <summary>
    /// Turns a scanned QR link into a sharing vehicle.
    /// </summary>
    public class ModeSharingQRCodeVehicleIDExtractor
    {
        public static ModeSharingQRCodeVehicleIDExtractor Instance => CustomizationRegistry.Instance.GetInstance<ModeSharingQRCodeVehicleIDExtractor>();

        public virtual bool ExtractIdFromUrl(string url, out Odv.Vehicle vehicle)
        {
            vehicle = null;
            return false;
        }
    }
}

namespace Com.Mentz.Companion.Maps.Basic
{
    public class CompanionMapIconHelper
    {
        public static CompanionMapIconHelper Instance => CustomizationRegistry.Instance.GetInstance<CompanionMapIconHelper>();

        public virtual Size SizeForIcon(string iconName)
        {
            return new Size(32, 32);
        }
    }
}

namespace Mentz.Companion.Util
{
    public class ParkingManager
    {
        public static ParkingManager Instance => CustomizationRegistry.Instance.GetInstance<ParkingManager>();

        /// <summary>
        /// The suffix of the parking icon for the occupancy.
        /// </summary>
        public virtual string GetParkingIconOccupationSurfix(Odv.RealTimeInfo realTimeInfo)
        {
            return string.Empty;
        }

        public virtual void AddNeededParameters(CoordRequest currentRequest)
        {
        }
    }
}
