using Android.Runtime;
using DE.Sollevik.Mticket.Request;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket.Peer.Storage
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket.peer.storage']/interface[@name='DeleteStorageCallback']"
    [Register("de/sollevik/mticket/peer/storage/DeleteStorageCallback", "", "DE.Sollevik.Mticket.Peer.Storage.IDeleteStorageCallbackInvoker")]
    public interface IDeleteStorageCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket.peer.storage']/interface[@name='DeleteStorageCallback']/method[@name='onDeleted' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("onDeleted", "(I)V", "GetOnDeleted_IHandler:DE.Sollevik.Mticket.Peer.Storage.IDeleteStorageCallbackInvoker, ObneRio.Droid")]
        void OnDeleted(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket.peer.storage']/interface[@name='DeleteStorageCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='de.sollevik.mticket.request.HttpResponseStatus']]"
        [Register("onError", "(Lde/sollevik/mticket/request/HttpResponseStatus;)V", "GetOnError_Lde_sollevik_mticket_request_HttpResponseStatus_Handler:DE.Sollevik.Mticket.Peer.Storage.IDeleteStorageCallbackInvoker, ObneRio.Droid")]
        void OnError(HttpResponseStatus p0);
        
    }
}
