// Stand-in for the phone: starts the app and prints the page it shows.
using System;
using System.Linq;
using Com.Mentz.Common.Page;
using Xamarin.Forms;

namespace Phone
{
    public static class Program
    {
        /// <summary>
        /// Starts the app, switches to the section named on the command line if one is, and
        /// prints the current page.
        /// </summary>
        public static void Main(string[] args)
        {
            PhonePlatform.Start();
            if (args.Length > 0)
            {
                NavigationManager.Instance.SwitchToSection(args[0]);
            }

            Print(NavigationManager.Instance.CurrentPage, 0);
        }

        private static void Print(Element element, int depth)
        {
            string line = new string(' ', depth * 2) + element.GetType().Name;
            switch (element)
            {
                case Page page:
                    line += " \"" + page.Title + "\"";
                    break;
                case Label label:
                    line += " \"" + label.Text + "\"";
                    break;
                case Button button:
                    line += " \"" + button.Text + "\"";
                    break;
                case WebView webView:
                    line += " " + (webView.Source as UrlWebViewSource)?.Url;
                    break;
                case Switch switchView:
                    line += switchView.IsToggled ? " on" : " off";
                    break;
            }

            Console.WriteLine(line);
            foreach (Element child in element.LogicalChildren.ToList())
            {
                Print(child, depth + 1);
            }
        }
    }
}
