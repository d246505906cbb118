using Com.Mentz.Common.Util;

namespace ZalneDor.Util
{
    /// <summary>
    /// The app's own sections beside the framework's.
    /// </summary>
    public class SYTARASidebarMenuEntry : AppConfig.SidebarMenuEntry
    {
        public const string SYTARAFairTiq = "SYTARAFairTiq";
    }
}
