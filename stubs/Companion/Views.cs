// Stand-in for the app framework that ZalneDor customizes: its views, view helpers and the
// interfaces that the phone's platform fills in.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Com.Mentz.Common.Views
{
    public class MentzWebView : WebView
    {
        /// <summary>
        /// Set when the page handles intent links itself.
        /// </summary>
        public bool HandleIntent { get; set; }
    }

    public static class MentzThickness
    {
        public static Thickness Thickness(double horizontal, double vertical)
        {
            return new Thickness(horizontal, vertical);
        }

        public static Thickness Thickness(double left, double top, double right, double bottom)
        {
            return new Thickness(left, top, right, bottom);
        }
    }

    public class MentzButton : Button
    {
        public enum ButtonShape
        {
            BIG_RECT
        }

        public MentzButton(string text, ButtonShape shape)
        {
            Text = text;
            Shape = shape;
        }

        public ButtonShape Shape { get; }
    }

    public class MentzSnackbar : Label
    {
        public enum SnackbarDuration
        {
            LONG
        }

        public MentzSnackbar(string text, SnackbarDuration duration)
        {
            Text = text;
            Duration = duration;
        }

        public SnackbarDuration Duration { get; }
    }
}

namespace Com.Mentz.Common.Extensions
{
    public static class ElementExtensions
    {
        public static void SetAutomationProperties(this Element element, string automationId)
        {
            element.AutomationId = automationId;
        }
    }
}

namespace Com.Mentz.Common.Util.Helpers
{
    public static class ImageHelper
    {
        private static readonly Dictionary<string, ImageSource> _cache = new Dictionary<string, ImageSource>();

        /// <summary>
        /// The image of the app's resources with that name; a cached one is made once.
        /// </summary>
        public static ImageSource GetImageSource(string imageName, bool cached)
        {
            if (!cached)
            {
                return new FileImageSource { File = imageName };
            }

            if (!_cache.TryGetValue(imageName, out ImageSource imageSource))
            {
                imageSource = new FileImageSource { File = imageName };
                _cache[imageName] = imageSource;
            }

            return imageSource;
        }
    }

    public static class MainThreadHelper
    {
        public static void InvokeOnMainThread(Action action)
        {
            Device.BeginInvokeOnMainThread(action);
        }
    }
}

namespace Com.Mentz.Common.Util
{
    /// <summary>
    /// Opens another app or a store page by its address; the platform registers it with the
    /// DependencyService.
    /// </summary>
    public interface IOpenExternalApp
    {
        bool Launch(string uri);
    }
}

namespace Com.Mentz.Common.Maps.Basic
{
    public interface IMentzSkiaMapLayer
    {
    }
}

namespace Com.Mentz.Common.ViewModels
{
    public abstract class ViewModel
    {
    }
}
