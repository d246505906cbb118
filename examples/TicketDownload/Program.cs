using System;
using DE.Sollevik.Mticket;

namespace TicketDownload
{
    /// <summary>
    /// App-side listener for the ticketing SDK's ticket downloads, written the way the Android head
    /// writes it: a Java peer that implements the bound interface.
    /// </summary>
    public class TicketDownloadListener : Java.Lang.Object, ITickeosLibraryTicketDownloadEventListener
    {
        public void OnTicketDownloadStarted(string p0)
        {
            Console.WriteLine("Download started: " + p0);
        }

        public void OnTicketDownloadFinished(string p0)
        {
            Console.WriteLine("Download finished: " + p0);
        }

        public void OnTicketDownloadFailed(string p0, int p1)
        {
            Console.WriteLine("Download failed: " + p0 + " (status " + p1 + ")");
        }

        public void OnAllTicketDownloadsFinished()
        {
            Console.WriteLine("All ticket downloads finished");
        }
    }

    public static class Program
    {
        /// <summary>
        /// Plays the SDK's part: it reports two ticket downloads, one of which fails, to the
        /// listener.
        /// </summary>
        public static void Main()
        {
            ITickeosLibraryTicketDownloadEventListener listener = new TicketDownloadListener();

            listener.OnTicketDownloadStarted("ticket-4711");
            listener.OnTicketDownloadFinished("ticket-4711");
            listener.OnTicketDownloadStarted("ticket-4712");
            listener.OnTicketDownloadFailed("ticket-4712", 503);
            listener.OnAllTicketDownloadsFinished();
        }
    }
}
