// Stand-in for the app framework that ZalneDor customizes: settings, configuration and strings.
using System.Collections.Generic;
using System.Resources;

namespace Com.Mentz.Common.Profile
{
    /// <summary>
    /// The app settings, kept in memory.
    /// </summary>
    public class ProfileManager
    {
        public static ProfileManager Instance { get; } = new ProfileManager();

        private readonly Dictionary<string, string> _appSettings = new Dictionary<string, string>();

        public bool HasAppSetting(string key)
        {
            return _appSettings.ContainsKey(key);
        }

        public string GetAppSetting(string key)
        {
            return _appSettings.TryGetValue(key, out string value) ? value : null;
        }

        public void AddAppSetting(string key, string value)
        {
            _appSettings[key] = value;
        }

        public void RemoveAppSetting(string key)
        {
            _appSettings.Remove(key);
        }
    }
}

namespace Com.Mentz.Common.Util
{
    public class Keys
    {
        public const string MapFilter_CheckedValue = "checked";
    }

    /// <summary>
    /// Configuration values that the framework's loading fills.
    /// </summary>
    public class AppConfig
    {
        public static AppConfig Instance { get; } = new AppConfig();

        public Dictionary<string, string> CustomRemoteParameters { get; } = new Dictionary<string, string>();

        public ModeSharingBookingConfig ModeSharingBookingConfig { get; set; }

        public int TripCalculation_NumberOfAllowedViaPoints { get; set; }

        /// <summary>
        /// The keys of the framework's sections.
        /// </summary>
        public class SidebarMenuEntry
        {
            public const string TRIPS_MAP = "TRIPS_MAP";
        }
    }

    public class ModeSharingBookingConfig
    {
        public string OperatorID { get; set; }
    }
}

namespace Com.Mentz.Common.I18n
{
    /// <summary>
    /// Looks texts up in the string resources registered with it; a key with no text comes back
    /// as it is.
    /// </summary>
    public static class I18n
    {
        private static readonly List<ResourceManager> _resources = new List<ResourceManager>();

        public static void AddResources(ResourceManager resources)
        {
            if (!_resources.Contains(resources))
            {
                _resources.Add(resources);
            }
        }

        public static string Get(string key)
        {
            foreach (ResourceManager resources in _resources)
            {
                string text = resources.GetString(key);
                if (text != null)
                {
                    return text;
                }
            }

            return key;
        }
    }
}
