using Android.Runtime;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryTabBarHandler']"
    [Register("de/sollevik/mticket/TickeosLibraryTabBarHandler", "", "DE.Sollevik.Mticket.ITickeosLibraryTabBarHandlerInvoker")]
    public interface ITickeosLibraryTabBarHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TickeosLibraryTabBarHandler']/method[@name='getTabBarLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View']]"
        [Register("getTabBarLayout", "(Landroid/content/Context;Landroid/view/View;)Landroid/view/View;", "GetGetTabBarLayout_Landroid_content_Context_Landroid_view_View_Handler:DE.Sollevik.Mticket.ITickeosLibraryTabBarHandlerInvoker, ObneRio.Droid")]
        global::Android.Views.View GetTabBarLayout(global::Android.Content.Context p0, global::Android.Views.View p1);
        
    }
}
