using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Com.Mentz.Common.Page;
using Com.Mentz.Common.Profile;
using Phone;
using Xamarin.Forms;
using Xunit;
using ZalneDor.Util;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalneDor.Tests
{
    /// <summary>
    /// Each test starts as the phone starts the app: the platform, then App, on the trips map.
    /// </summary>
    public abstract class AppTest
    {
        protected AppTest()
        {
            ProfileManager.Instance.RemoveAppSetting(SYTARAKeys.FairTiq_DontShowLandingPage);
            PhonePlatform.AlertAnswer = true;
            PhonePlatform.Start();
        }

        protected static NavigationManager Navigation => NavigationManager.Instance;

        /// <summary>
        /// A property of a view model read by name, as a view's binding reads it.
        /// </summary>
        protected static object Bound(object viewModel, string property)
        {
            return viewModel.GetType().GetProperty(property).GetValue(viewModel);
        }

        protected static IEnumerable<Element> Descendants(Element element)
        {
            return element.LogicalChildren.SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        protected static void Tap(Button button)
        {
            ((IButtonController)button).SendClicked();
        }

        /// <summary>
        /// Runs a step on the main thread and returns what an async void handler of it threw there,
        /// or null.
        /// </summary>
        protected static Exception MainThreadError(Action step)
        {
            var mainThread = new MainThreadContext();
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(mainThread);
            try
            {
                step();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }

            return mainThread.Error;
        }

        private class MainThreadContext : SynchronizationContext
        {
            public Exception Error { get; private set; }

            public override void Post(SendOrPostCallback callback, object state)
            {
                try
                {
                    callback(state);
                }
                catch (Exception error)
                {
                    Error = error;
                }
            }
        }
    }
}
