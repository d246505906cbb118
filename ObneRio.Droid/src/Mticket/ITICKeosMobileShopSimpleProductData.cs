/*
 * Declares the managed view of a Java interface that extends the base product data interface with
 * a single string identifier getter, bound to a handler on
 * ITICKeosMobileShopSimpleProductDataInvoker.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopSimpleProductData']"
    [Register("de/sollevik/mticket/TICKeosMobileShopSimpleProductData", "", "DE.Sollevik.Mticket.ITICKeosMobileShopSimpleProductDataInvoker")]
    public interface ITICKeosMobileShopSimpleProductData : global::Android.Runtime.IJavaObject, global::System.IDisposable, ITICKeosMobileShopBaseProductData
    {
        
        /// <summary>
        /// Shares the Java name getTMSIdentifier with the location interface, but the Register
        /// entries name different invoker types, so each resolves on its own.
        /// </summary>
        string TMSIdentifier
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopSimpleProductData']/method[@name='getTMSIdentifier' and count(parameter)=0]"
            [Register("getTMSIdentifier", "()Ljava/lang/String;", "GetGetTMSIdentifierHandler:DE.Sollevik.Mticket.ITICKeosMobileShopSimpleProductDataInvoker, ObneRio.Droid")] get;
        }

    }
}
