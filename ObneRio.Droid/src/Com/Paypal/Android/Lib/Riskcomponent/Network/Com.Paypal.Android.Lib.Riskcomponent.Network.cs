#pragma warning disable 1591

namespace Com.Paypal.Android.Lib.Riskcomponent.Network {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent.network']/interface[@name='IRiskComponentHttpClient']"
	[global::Android.Runtime.Register ("com/paypal/android/lib/riskcomponent/network/IRiskComponentHttpClient", "", "Com.Paypal.Android.Lib.Riskcomponent.Network.IRiskComponentHttpClientInvoker")]
	public interface IRiskComponentHttpClient : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent.network']/interface[@name='IRiskComponentHttpClient']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("execute", "([B)I", "GetExecute_arrayBHandler:Com.Paypal.Android.Lib.Riskcomponent.Network.IRiskComponentHttpClientInvoker, ObneRio.Droid")]
		int Execute (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent.network']/interface[@name='IRiskComponentHttpClient']/method[@name='getResponseContent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getResponseContent", "()[B", "GetGetResponseContentHandler:Com.Paypal.Android.Lib.Riskcomponent.Network.IRiskComponentHttpClientInvoker, ObneRio.Droid")]
		byte[] GetResponseContent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent.network']/interface[@name='IRiskComponentHttpClient']/method[@name='setHeader' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("setHeader", "(Ljava/util/Map;)V", "GetSetHeader_Ljava_util_Map_Handler:Com.Paypal.Android.Lib.Riskcomponent.Network.IRiskComponentHttpClientInvoker, ObneRio.Droid")]
		void SetHeader (global::System.Collections.Generic.IDictionary<string, string>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent.network']/interface[@name='IRiskComponentHttpClient']/method[@name='setHttpMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setHttpMethod", "(Ljava/lang/String;)V", "GetSetHttpMethod_Ljava_lang_String_Handler:Com.Paypal.Android.Lib.Riskcomponent.Network.IRiskComponentHttpClientInvoker, ObneRio.Droid")]
		void SetHttpMethod (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent.network']/interface[@name='IRiskComponentHttpClient']/method[@name='setUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("setUri", "(Landroid/net/Uri;)V", "GetSetUri_Landroid_net_Uri_Handler:Com.Paypal.Android.Lib.Riskcomponent.Network.IRiskComponentHttpClientInvoker, ObneRio.Droid")]
		void SetUri (global::Android.Net.Uri? p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent.network']/interface[@name='IRiskComponentHttpClientFactory']"
	[global::Android.Runtime.Register ("com/paypal/android/lib/riskcomponent/network/IRiskComponentHttpClientFactory", "", "Com.Paypal.Android.Lib.Riskcomponent.Network.IRiskComponentHttpClientFactoryInvoker")]
	public interface IRiskComponentHttpClientFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent.network']/interface[@name='IRiskComponentHttpClientFactory']/method[@name='createHttpClient' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createHttpClient", "()Lcom/paypal/android/lib/riskcomponent/network/IRiskComponentHttpClient;", "GetCreateHttpClientHandler:Com.Paypal.Android.Lib.Riskcomponent.Network.IRiskComponentHttpClientFactoryInvoker, ObneRio.Droid")]
		global::Com.Paypal.Android.Lib.Riskcomponent.Network.IRiskComponentHttpClient? CreateHttpClient ();
	}
}

#pragma warning restore 1591
