/*
 * Declares the managed view of a Java interface that describes one location: a platform geo
 * position, an identifier, a name, a region and an integer type. The base product data interface
 * returns it for its start, destination and via locations. Each getter is bound by its Register
 * attribute to a no-argument Java method and to a handler on ITICKeosMobileShopLocationInvoker.
 */
using Android.Runtime;
using Android.Locations;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopLocation']"
    [Register("de/sollevik/mticket/TICKeosMobileShopLocation", "", "DE.Sollevik.Mticket.ITICKeosMobileShopLocationInvoker")]
    public interface ITICKeosMobileShopLocation : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        /// <summary>
        /// Returns the platform Android.Locations.Location class, so latitude, longitude and
        /// related fields are read from that object rather than from this interface.
        /// </summary>
        global::Android.Locations.Location TMSGeoLocation
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopLocation']/method[@name='getTMSGeoLocation' and count(parameter)=0]"
            [Register("getTMSGeoLocation", "()Landroid/location/Location;", "GetGetTMSGeoLocationHandler:DE.Sollevik.Mticket.ITICKeosMobileShopLocationInvoker, ObneRio.Droid")] get;
        }

        /// <summary>
        /// Uses the same Java method name as the identifier getter on the simple product data
        /// interface, but it is bound to this interface's invoker handler, so the two are not
        /// interchangeable.
        /// </summary>
        string TMSIdentifier
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopLocation']/method[@name='getTMSIdentifier' and count(parameter)=0]"
            [Register("getTMSIdentifier", "()Ljava/lang/String;", "GetGetTMSIdentifierHandler:DE.Sollevik.Mticket.ITICKeosMobileShopLocationInvoker, ObneRio.Droid")] get;
        }

        string TMSName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopLocation']/method[@name='getTMSName' and count(parameter)=0]"
            [Register("getTMSName", "()Ljava/lang/String;", "GetGetTMSNameHandler:DE.Sollevik.Mticket.ITICKeosMobileShopLocationInvoker, ObneRio.Droid")] get;
        }

        string TMSRegion
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopLocation']/method[@name='getTMSRegion' and count(parameter)=0]"
            [Register("getTMSRegion", "()Ljava/lang/String;", "GetGetTMSRegionHandler:DE.Sollevik.Mticket.ITICKeosMobileShopLocationInvoker, ObneRio.Droid")] get;
        }

        int TMSType
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosMobileShopLocation']/method[@name='getTMSType' and count(parameter)=0]"
            [Register("getTMSType", "()I", "GetGetTMSTypeHandler:DE.Sollevik.Mticket.ITICKeosMobileShopLocationInvoker, ObneRio.Droid")] get;
        }

    }
}
