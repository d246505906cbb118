using Android.Runtime;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryPurchaseEventListener']"
    [Register("de/sollevik/mticket/TickeosLibraryPurchaseEventListener", "", "DE.Sollevik.Mticket.ITickeosLibraryPurchaseEventListenerInvoker")]
    public interface ITickeosLibraryPurchaseEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryPurchaseEventListener']/method[@name='onPurchaseFinished' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
        [Register("onPurchaseFinished", "(ZZ)V", "GetOnPurchaseFinished_ZZHandler:DE.Sollevik.Mticket.ITickeosLibraryPurchaseEventListenerInvoker, ObneRio.Droid")]
        void OnPurchaseFinished(bool p0, bool p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryPurchaseEventListener']/method[@name='onPurchaseInterrupted' and count(parameter)=0]"
        [Register("onPurchaseInterrupted", "()V", "GetOnPurchaseInterruptedHandler:DE.Sollevik.Mticket.ITickeosLibraryPurchaseEventListenerInvoker, ObneRio.Droid")]
        void OnPurchaseInterrupted();
        
    }
}
