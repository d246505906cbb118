using Android.Runtime;
using Android.App;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket.Buyticket.Product
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket.buyticket.product']/interface[@name='ExternalProductReceiver']"
    [Register("de/sollevik/mticket/buyticket/product/ExternalProductReceiver", "", "DE.Sollevik.Mticket.Buyticket.Product.IExternalProductReceiverInvoker")]
    public interface IExternalProductReceiver : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket.buyticket.product']/interface[@name='ExternalProductReceiver']/method[@name='onProductSelected' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register("onProductSelected", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)Z", "GetOnProductSelected_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Handler:DE.Sollevik.Mticket.Buyticket.Product.IExternalProductReceiverInvoker, ObneRio.Droid")]
        bool OnProductSelected(global::Android.App.Activity p0, string p1, string p2);
        
    }
}
