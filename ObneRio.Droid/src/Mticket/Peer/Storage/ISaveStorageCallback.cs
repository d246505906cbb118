using Android.Runtime;
using DE.Sollevik.Mticket.Request;
using Java.Lang;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket.Peer.Storage
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket.peer.storage']/interface[@name='SaveStorageCallback']"
    [Register("de/sollevik/mticket/peer/storage/SaveStorageCallback", "", "DE.Sollevik.Mticket.Peer.Storage.ISaveStorageCallbackInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
    public interface ISaveStorageCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket.peer.storage']/interface[@name='SaveStorageCallback']/method[@name='onRejected' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='de.sollevik.mticket.request.HttpResponseStatus'] and parameter[3][@type='java.lang.String']]"
        [Register("onRejected", "(Ljava/lang/Object;Lde/sollevik/mticket/request/HttpResponseStatus;Ljava/lang/String;)V", "GetOnRejected_Ljava_lang_Object_Lde_sollevik_mticket_request_HttpResponseStatus_Ljava_lang_String_Handler:DE.Sollevik.Mticket.Peer.Storage.ISaveStorageCallbackInvoker, ObneRio.Droid")]
        void OnRejected(global::Java.Lang.Object p0, HttpResponseStatus p1, string p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket.peer.storage']/interface[@name='SaveStorageCallback']/method[@name='onSaved' and count(parameter)=0]"
        [Register("onSaved", "()V", "GetOnSavedHandler:DE.Sollevik.Mticket.Peer.Storage.ISaveStorageCallbackInvoker, ObneRio.Droid")]
        void OnSaved();
        
    }
}
