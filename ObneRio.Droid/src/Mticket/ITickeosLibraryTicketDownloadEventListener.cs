using Android.Runtime;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryTicketDownloadEventListener']"
    [Register("de/sollevik/mticket/TickeosLibraryTicketDownloadEventListener", "", "DE.Sollevik.Mticket.ITickeosLibraryTicketDownloadEventListenerInvoker")]
    public interface ITickeosLibraryTicketDownloadEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryTicketDownloadEventListener']/method[@name='onAllTicketDownloadsFinished' and count(parameter)=0]"
        [Register("onAllTicketDownloadsFinished", "()V", "GetOnAllTicketDownloadsFinishedHandler:DE.Sollevik.Mticket.ITickeosLibraryTicketDownloadEventListenerInvoker, ObneRio.Droid")]
        void OnAllTicketDownloadsFinished();

        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryTicketDownloadEventListener']/method[@name='onTicketDownloadFailed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register("onTicketDownloadFailed", "(Ljava/lang/String;I)V", "GetOnTicketDownloadFailed_Ljava_lang_String_IHandler:DE.Sollevik.Mticket.ITickeosLibraryTicketDownloadEventListenerInvoker, ObneRio.Droid")]
        void OnTicketDownloadFailed(string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryTicketDownloadEventListener']/method[@name='onTicketDownloadFinished' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("onTicketDownloadFinished", "(Ljava/lang/String;)V", "GetOnTicketDownloadFinished_Ljava_lang_String_Handler:DE.Sollevik.Mticket.ITickeosLibraryTicketDownloadEventListenerInvoker, ObneRio.Droid")]
        void OnTicketDownloadFinished(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryTicketDownloadEventListener']/method[@name='onTicketDownloadStarted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("onTicketDownloadStarted", "(Ljava/lang/String;)V", "GetOnTicketDownloadStarted_Ljava_lang_String_Handler:DE.Sollevik.Mticket.ITickeosLibraryTicketDownloadEventListenerInvoker, ObneRio.Droid")]
        void OnTicketDownloadStarted(string p0);
        
    }
}
