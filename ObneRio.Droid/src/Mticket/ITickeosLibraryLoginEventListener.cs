using Android.Runtime;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryLoginEventListener']"
    [Register("de/sollevik/mticket/TickeosLibraryLoginEventListener", "", "DE.Sollevik.Mticket.ITickeosLibraryLoginEventListenerInvoker")]
    public interface ITickeosLibraryLoginEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryLoginEventListener']/method[@name='onUserLoggedIn' and count(parameter)=0]"
        [Register("onUserLoggedIn", "()V", "GetOnUserLoggedInHandler:DE.Sollevik.Mticket.ITickeosLibraryLoginEventListenerInvoker, ObneRio.Droid")]
        void OnUserLoggedIn();

        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryLoginEventListener']/method[@name='onUserLoggedOut' and count(parameter)=0]"
        [Register("onUserLoggedOut", "()V", "GetOnUserLoggedOutHandler:DE.Sollevik.Mticket.ITickeosLibraryLoginEventListenerInvoker, ObneRio.Droid")]
        void OnUserLoggedOut();
        
    }
}
