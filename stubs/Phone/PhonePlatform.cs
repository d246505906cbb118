// Stand-in for the phone: a headless Xamarin.Forms platform with the Android head's runtime
// platform, the launcher of other apps, and answers to alerts. No screen, no native views.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Com.Mentz.Common.Util;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZalneDor;

namespace Phone
{
    public class PhonePlatform : IPlatformServices, ISystemResourcesProvider
    {
        /// <summary>
        /// The button that answers alerts: accept unless the caller set otherwise.
        /// </summary>
        public static bool AlertAnswer { get; set; } = true;

        /// <summary>
        /// Starts the platform, then the app as the phone loads it.
        /// </summary>
        public static App Start()
        {
            var platform = new PhonePlatform();
            Device.PlatformServices = platform;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(platform);
            DependencyService.Register<IOpenExternalApp, PhoneExternalApp>();
            MessagingCenter.Subscribe<Page, AlertArguments>(platform, Page.AlertSignalName, (page, alert) => alert.SetResult(AlertAnswer));

            var app = new App();
            app.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                {
                    app.MainPage.IsPlatformEnabled = true;
                }
            };
            app.MainPage.IsPlatformEnabled = true;
            return app;
        }

        public bool IsInvokeRequired => false;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        /// <summary>
        /// This is the main thread.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action)
        {
            action();
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            return 14;
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(Size.Zero);
        }

        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }

        public Ticker CreateTicker()
        {
            throw new NotSupportedException("No animations run on the headless phone.");
        }

        public string GetHash(string input)
        {
            throw new NotSupportedException();
        }

        public string GetMD5Hash(string input)
        {
            throw new NotSupportedException();
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            throw new NotSupportedException("The headless phone has no network.");
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            throw new NotSupportedException();
        }

        public void OpenUriAction(Uri uri)
        {
            throw new NotSupportedException();
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            throw new NotSupportedException();
        }

        public void QuitApplication()
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// No provider app is installed: only web and store addresses open, in the phone's browser or
    /// store.
    /// </summary>
    public class PhoneExternalApp : IOpenExternalApp
    {
        public string LastLaunched { get; private set; }

        public bool Launch(string uri)
        {
            if (!uri.StartsWith("http://") && !uri.StartsWith("https://"))
            {
                return false;
            }

            LastLaunched = uri;
            return true;
        }
    }
}
