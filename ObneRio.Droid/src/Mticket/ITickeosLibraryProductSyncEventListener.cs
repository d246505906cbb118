using Android.Runtime;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryProductSyncEventListener']"
    [Register("de/sollevik/mticket/TickeosLibraryProductSyncEventListener", "", "DE.Sollevik.Mticket.ITickeosLibraryProductSyncEventListenerInvoker")]
    public interface ITickeosLibraryProductSyncEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryProductSyncEventListener']/method[@name='onProductSyncFailed' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("onProductSyncFailed", "(I)V", "GetOnProductSyncFailed_IHandler:DE.Sollevik.Mticket.ITickeosLibraryProductSyncEventListenerInvoker, ObneRio.Droid")]
        void OnProductSyncFailed(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryProductSyncEventListener']/method[@name='onProductSyncFinished' and count(parameter)=0]"
        [Register("onProductSyncFinished", "()V", "GetOnProductSyncFinishedHandler:DE.Sollevik.Mticket.ITickeosLibraryProductSyncEventListenerInvoker, ObneRio.Droid")]
        void OnProductSyncFinished();
        
    }
}
