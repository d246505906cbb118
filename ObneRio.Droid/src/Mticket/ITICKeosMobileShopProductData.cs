/*
 * Declares the managed view of a Java interface for a full product record. It extends the base
 * product data interface and adds five string identifiers: comfort level, customer type, product,
 * product owner and tariff level. An implementer must therefore provide these five getters plus
 * the eight inherited ones. Each new getter is tied by its Register attribute to a no-argument
 * Java method that returns java.lang.String, and to a handler on
 * ITICKeosMobileShopProductDataInvoker; inherited members keep the base interface's bindings.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopProductData']"
    [Register("de/sollevik/mticket/TICKeosMobileShopProductData", "", "DE.Sollevik.Mticket.ITICKeosMobileShopProductDataInvoker")]
    public interface ITICKeosMobileShopProductData : global::Android.Runtime.IJavaObject, global::System.IDisposable, ITICKeosMobileShopBaseProductData
    {
        
        /// <summary>
        /// Like the other four identifiers here, the value is a plain string, and the interface
        /// imposes no format or non-null rule on it.
        /// </summary>
        string TMSComfortLevelIdentifier
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopProductData']/method[@name='getTMSComfortLevelIdentifier' and count(parameter)=0]"
            [Register("getTMSComfortLevelIdentifier", "()Ljava/lang/String;", "GetGetTMSComfortLevelIdentifierHandler:DE.Sollevik.Mticket.ITICKeosMobileShopProductDataInvoker, ObneRio.Droid")] get;
        }

        string TMSCustomerTypeIdentifier
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopProductData']/method[@name='getTMSCustomerTypeIdentifier' and count(parameter)=0]"
            [Register("getTMSCustomerTypeIdentifier", "()Ljava/lang/String;", "GetGetTMSCustomerTypeIdentifierHandler:DE.Sollevik.Mticket.ITICKeosMobileShopProductDataInvoker, ObneRio.Droid")] get;
        }

        /// <summary>
        /// Not the same member as TMSIdentifier on the simple product data interface: both
        /// interfaces extend the same base but declare their own identifier getters, so code that
        /// handles either kind must branch on the interface type.
        /// </summary>
        string TMSProductIdentifier
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopProductData']/method[@name='getTMSProductIdentifier' and count(parameter)=0]"
            [Register("getTMSProductIdentifier", "()Ljava/lang/String;", "GetGetTMSProductIdentifierHandler:DE.Sollevik.Mticket.ITICKeosMobileShopProductDataInvoker, ObneRio.Droid")] get;
        }

        string TMSProductOwnerIdentifier
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopProductData']/method[@name='getTMSProductOwnerIdentifier' and count(parameter)=0]"
            [Register("getTMSProductOwnerIdentifier", "()Ljava/lang/String;", "GetGetTMSProductOwnerIdentifierHandler:DE.Sollevik.Mticket.ITICKeosMobileShopProductDataInvoker, ObneRio.Droid")] get;
        }

        /// <summary>
        /// Distinct from the inherited TMSTariffZoneIdentifiers, which is a list; this getter
        /// yields a single string.
        /// </summary>
        string TMSTariffLevelIdentifier
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopProductData']/method[@name='getTMSTariffLevelIdentifier' and count(parameter)=0]"
            [Register("getTMSTariffLevelIdentifier", "()Ljava/lang/String;", "GetGetTMSTariffLevelIdentifierHandler:DE.Sollevik.Mticket.ITICKeosMobileShopProductDataInvoker, ObneRio.Droid")] get;
        }

    }
}
