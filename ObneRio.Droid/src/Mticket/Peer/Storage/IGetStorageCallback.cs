using Android.Runtime;
using Java.Lang;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket.Peer.Storage
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket.peer.storage']/interface[@name='GetStorageCallback']"
    [Register("de/sollevik/mticket/peer/storage/GetStorageCallback", "", "DE.Sollevik.Mticket.Peer.Storage.IGetStorageCallbackInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
    public interface IGetStorageCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket.peer.storage']/interface[@name='GetStorageCallback']/method[@name='onLoaded' and count(parameter)=1 and parameter[1][@type='T']]"
        [Register("onLoaded", "(Ljava/lang/Object;)V", "GetOnLoaded_Ljava_lang_Object_Handler:DE.Sollevik.Mticket.Peer.Storage.IGetStorageCallbackInvoker, ObneRio.Droid")]
        void OnLoaded(global::Java.Lang.Object p0);
        
    }
}
