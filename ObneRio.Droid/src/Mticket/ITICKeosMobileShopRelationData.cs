/*
 * Declares the managed view of a Java interface that carries three strings: a path, a reference
 * and a service. Each is read through a no-argument Java getter that its Register attribute binds
 * to a handler on ITICKeosMobileShopRelationDataInvoker. Unlike the product data interfaces, it
 * does not extend the base product data interface and shares no members with them.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopRelationData']"
    [Register("de/sollevik/mticket/TICKeosMobileShopRelationData", "", "DE.Sollevik.Mticket.ITICKeosMobileShopRelationDataInvoker")]
    public interface ITICKeosMobileShopRelationData : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        string TMSPath
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopRelationData']/method[@name='getTMSPath' and count(parameter)=0]"
            [Register("getTMSPath", "()Ljava/lang/String;", "GetGetTMSPathHandler:DE.Sollevik.Mticket.ITICKeosMobileShopRelationDataInvoker, ObneRio.Droid")] get;
        }

        /// <summary>
        /// All three getters have the JNI signature ()Ljava/lang/String;, so each value is a .NET
        /// string marshalled from Java.
        /// </summary>
        string TMSReference
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopRelationData']/method[@name='getTMSReference' and count(parameter)=0]"
            [Register("getTMSReference", "()Ljava/lang/String;", "GetGetTMSReferenceHandler:DE.Sollevik.Mticket.ITICKeosMobileShopRelationDataInvoker, ObneRio.Droid")] get;
        }

        string TMSService
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopRelationData']/method[@name='getTMSService' and count(parameter)=0]"
            [Register("getTMSService", "()Ljava/lang/String;", "GetGetTMSServiceHandler:DE.Sollevik.Mticket.ITICKeosMobileShopRelationDataInvoker, ObneRio.Droid")] get;
        }

    }
}
