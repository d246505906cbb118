// Stand-in for the app framework that ZalneDor customizes: pages, controllers and navigation
// between the sidebar sections.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Com.Mentz.Common.Commands;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Com.Mentz.Common.Commands
{
    public class MentzCommand
    {
    }
}

namespace Com.Mentz.Common.Page
{
    public abstract class PageController
    {
        public abstract void Pause();

        public abstract void Resume();

        public abstract void TearDown();
    }

    public interface PageControllerListener
    {
        void OnCommandTriggered(PageController source, MentzCommand cmd);
    }

    /// <summary>
    /// The framework's page: its layout comes from CreatePageLayout when it is made.
    /// </summary>
    public class MentzAnchorPage : ContentPage
    {
        public MentzAnchorPage()
        {
            Content = CreatePageLayout();
        }

        /// <summary>
        /// The key of the section whose root this page is.
        /// </summary>
        public string Key { get; set; }

        public MentzSnackbar Snackbar { get; private set; }

        protected virtual View CreatePageLayout()
        {
            return new StackLayout();
        }

        public virtual void OnNavigatedTo(NavigationMode mode, Type previousPageType)
        {
        }

        public void SetSnackbar(string text, MentzSnackbar.SnackbarDuration duration)
        {
            Snackbar = new MentzSnackbar(text, duration);
        }
    }

    /// <summary>
    /// Shows one section at a time, each with a stack of pages on its root page.
    /// </summary>
    public class NavigationManager
    {
        public static NavigationManager Instance { get; } = new NavigationManager();

        private readonly Dictionary<string, Func<MentzAnchorPage>> _pageFactories = new Dictionary<string, Func<MentzAnchorPage>>();
        private readonly Dictionary<string, MentzAnchorPage> _sectionPages = new Dictionary<string, MentzAnchorPage>();
        private readonly List<MentzAnchorPage> _stack = new List<MentzAnchorPage>();

        /// <summary>
        /// The root page of the section shown before the current one.
        /// </summary>
        public MentzAnchorPage lastPage;

        public MentzAnchorPage CurrentPage => _stack.Count > 0 ? _stack[_stack.Count - 1] : null;

        /// <summary>
        /// The app's own sections; any other key gets a plain page of the framework's.
        /// </summary>
        public void RegisterSection(string key, Func<MentzAnchorPage> createPage)
        {
            _pageFactories[key] = createPage;
            _sectionPages.Remove(key);
        }

        public void SwitchToSection(string key)
        {
            if (!_sectionPages.TryGetValue(key, out MentzAnchorPage page))
            {
                page = _pageFactories.TryGetValue(key, out Func<MentzAnchorPage> createPage) ? createPage() : new MentzAnchorPage { Title = key };
                page.Key = key;
                _sectionPages[key] = page;
            }

            MentzAnchorPage previousPage = _stack.Count > 0 ? _stack[0] : null;
            if (previousPage != null)
            {
                lastPage = previousPage;
            }

            _stack.Clear();
            _stack.Add(page);
            page.OnNavigatedTo(NavigationMode.Default, previousPage?.GetType());

            // The page may have switched the section itself; then it does not appear.
            if (CurrentPage == page)
            {
                Show(page);
            }
        }

        public void SwitchToLastSection()
        {
            SwitchToSection(lastPage.Key);
        }

        public Task PushAsync(MentzAnchorPage page)
        {
            _stack.Add(page);
            Show(page);
            return Task.CompletedTask;
        }

        public void ClearNavigationStack()
        {
            if (_stack.Count > 1)
            {
                _stack.RemoveRange(1, _stack.Count - 1);
                Show(_stack[0]);
            }
        }

        private static void Show(MentzAnchorPage page)
        {
            Application.Current.MainPage?.SendDisappearing();
            Application.Current.MainPage = page;
            page.SendAppearing();
        }
    }
}

namespace Com.Mentz.Companion.Template.Page
{
    using Com.Mentz.Common.Page;

    /// <summary>
    /// Books a sharing vehicle inside the app.
    /// </summary>
    public class ModeSharingBookingPage : MentzAnchorPage
    {
        public ModeSharingBookingPage(Odv.Vehicle vehicle, Odv odv)
        {
            Title = odv.PlaceName;
            Content = new Label { Text = vehicle.OperatorId + " " + vehicle.Id };
        }
    }
}
