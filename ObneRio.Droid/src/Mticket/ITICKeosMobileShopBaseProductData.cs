/*
 * Declares the managed view of a Java interface that exposes the data shared by every shop
 * product: currency, price, quantity, start, destination and via locations, tariff zones and the
 * start of validity. Each read-only property is tied by its Register attribute to a no-argument
 * Java getter, identified by its JNI signature. The attribute also names a handler on the Invoker
 * type, which is used when Java calls into a managed implementation. The product data and simple
 * product data interfaces both extend this one, so every implementer of either must supply all
 * eight of these getters.
 */
using Android.Runtime;
using Java.Lang;
using Java.Math;
using Android.Locations;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopBaseProductData']"
    [Register("de/sollevik/mticket/TICKeosMobileShopBaseProductData", "", "DE.Sollevik.Mticket.ITICKeosMobileShopBaseProductDataInvoker")]
    public interface ITICKeosMobileShopBaseProductData : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        /// <summary>
        /// The Java getter returns java.lang.String, which arrives here as a .NET string, and a
        /// Java null arrives as null.
        /// </summary>
        string TMSCurrency
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopBaseProductData']/method[@name='getTMSCurrency' and count(parameter)=0]"
            [Register("getTMSCurrency", "()Ljava/lang/String;", "GetGetTMSCurrencyHandler:DE.Sollevik.Mticket.ITICKeosMobileShopBaseProductDataInvoker, ObneRio.Droid")] get;
        }

        /// <summary>
        /// Returns a wrapper around a Java object that implements the location interface, so the
        /// value is a disposable Java peer rather than a plain .NET object.
        /// </summary>
        ITICKeosMobileShopLocation TMSDestinationLocation
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopBaseProductData']/method[@name='getTMSDestinationLocation' and count(parameter)=0]"
            [Register("getTMSDestinationLocation", "()Lde/sollevik/mticket/TICKeosMobileShopLocation;", "GetGetTMSDestinationLocationHandler:DE.Sollevik.Mticket.ITICKeosMobileShopBaseProductDataInvoker, ObneRio.Droid")] get;
        }

        /// <summary>
        /// Kept as Java.Math.BigDecimal instead of being converted to decimal, so scale and
        /// rounding follow Java's rules and any arithmetic must go through that type's methods.
        /// </summary>
        BigDecimal TMSPrice
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopBaseProductData']/method[@name='getTMSPrice' and count(parameter)=0]"
            [Register("getTMSPrice", "()Ljava/math/BigDecimal;", "GetGetTMSPriceHandler:DE.Sollevik.Mticket.ITICKeosMobileShopBaseProductDataInvoker, ObneRio.Droid")] get;
        }

        int TMSQuantity
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopBaseProductData']/method[@name='getTMSQuantity' and count(parameter)=0]"
            [Register("getTMSQuantity", "()I", "GetGetTMSQuantityHandler:DE.Sollevik.Mticket.ITICKeosMobileShopBaseProductDataInvoker, ObneRio.Droid")] get;
        }

        /// <summary>
        /// Same type and marshalling as TMSDestinationLocation, but read through its own Java
        /// getter.
        /// </summary>
        ITICKeosMobileShopLocation TMSStartLocation
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopBaseProductData']/method[@name='getTMSStartLocation' and count(parameter)=0]"
            [Register("getTMSStartLocation", "()Lde/sollevik/mticket/TICKeosMobileShopLocation;", "GetGetTMSStartLocationHandler:DE.Sollevik.Mticket.ITICKeosMobileShopBaseProductDataInvoker, ObneRio.Droid")] get;
        }

        /// <summary>
        /// The JNI signature only says java.util.List because Java erases element types; the string
        /// element type is fixed by this declaration alone.
        /// </summary>
        global::System.Collections.Generic.IList<string> TMSTariffZoneIdentifiers
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopBaseProductData']/method[@name='getTMSTariffZoneIdentifiers' and count(parameter)=0]"
            [Register("getTMSTariffZoneIdentifiers", "()Ljava/util/List;", "GetGetTMSTariffZoneIdentifiersHandler:DE.Sollevik.Mticket.ITICKeosMobileShopBaseProductDataInvoker, ObneRio.Droid")] get;
        }

        /// <summary>
        /// A java.util.Date, not a DateTime: it holds milliseconds since the Unix epoch and must be
        /// converted explicitly before .NET date handling can use it.
        /// </summary>
        global::Java.Util.Date TMSValidityBegin
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopBaseProductData']/method[@name='getTMSValidityBegin' and count(parameter)=0]"
            [Register("getTMSValidityBegin", "()Ljava/util/Date;", "GetGetTMSValidityBeginHandler:DE.Sollevik.Mticket.ITICKeosMobileShopBaseProductDataInvoker, ObneRio.Droid")] get;
        }

        /// <summary>
        /// Shares the erased ()Ljava/util/List; signature with TMSTariffZoneIdentifiers, so only
        /// this declaration makes the elements location wrappers; the order of the list is whatever
        /// the Java getter returns.
        /// </summary>
        global::System.Collections.Generic.IList<ITICKeosMobileShopLocation> TMSViaLocations
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopBaseProductData']/method[@name='getTMSViaLocations' and count(parameter)=0]"
            [Register("getTMSViaLocations", "()Ljava/util/List;", "GetGetTMSViaLocationsHandler:DE.Sollevik.Mticket.ITICKeosMobileShopBaseProductDataInvoker, ObneRio.Droid")] get;
        }

    }
}
