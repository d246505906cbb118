using Android.Runtime;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryAccessTokenCallback']"
    [Register("de/sollevik/mticket/TickeosLibraryAccessTokenCallback", "", "DE.Sollevik.Mticket.ITickeosLibraryAccessTokenCallbackInvoker")]
    public interface ITickeosLibraryAccessTokenCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryAccessTokenCallback']/method[@name='onAccessTokenAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("onAccessTokenAvailable", "(Ljava/lang/String;)V", "GetOnAccessTokenAvailable_Ljava_lang_String_Handler:DE.Sollevik.Mticket.ITickeosLibraryAccessTokenCallbackInvoker, ObneRio.Droid")]
        void OnAccessTokenAvailable(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryAccessTokenCallback']/method[@name='onAccessTokenRequestFailed' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("onAccessTokenRequestFailed", "(I)V", "GetOnAccessTokenRequestFailed_IHandler:DE.Sollevik.Mticket.ITickeosLibraryAccessTokenCallbackInvoker, ObneRio.Droid")]
        void OnAccessTokenRequestFailed(int p0);
        
    }
}
