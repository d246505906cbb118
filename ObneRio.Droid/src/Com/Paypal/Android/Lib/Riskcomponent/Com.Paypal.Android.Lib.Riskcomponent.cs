#pragma warning disable 1591

namespace Com.Paypal.Android.Lib.Riskcomponent {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']"
	[global::Android.Runtime.Register ("com/paypal/android/lib/riskcomponent/IRiskModule", "", "Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker")]
	public interface IRiskModule : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='generatePairingId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("generatePairingId", "()Ljava/lang/String;", "GetGeneratePairingIdHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
		string GeneratePairingId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='generatePairingId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("generatePairingId", "(Ljava/lang/String;)Ljava/lang/String;", "GetGeneratePairingId_Ljava_lang_String_Handler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
		string GeneratePairingId (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='generatePairingId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("generatePairingId", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetGeneratePairingId_Ljava_lang_String_Ljava_util_Map_Handler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
		string GeneratePairingId (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1);

		/// <summary>
		/// Java exposes this as a getConfigUrl/setConfigUrl pair, so the getter and setter each
		/// carry their own Register attribute; the C# property exists only on this side.
		/// </summary>
		string? ConfigUrl {
			// The JNI signature "()Ljava/lang/String;" must match the Java method exactly, or the
			// runtime cannot resolve the call when the property is read.
			[global::Android.Runtime.Register ("getConfigUrl", "()Ljava/lang/String;", "GetGetConfigUrlHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
			get;
			// The setter takes a String and returns void ("V"); a null value crosses to Java as a
			// null reference.
			[global::Android.Runtime.Register ("setConfigUrl", "(Ljava/lang/String;)V", "GetSetConfigUrl_Ljava_lang_String_Handler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='getLibraryVersion' and count(parameter)=0]"
		string? LibraryVersion {
			// This is read-only because only a getter is registered, so adding a setter here would
			// have no Java method to bind to.
			[global::Android.Runtime.Register ("getLibraryVersion", "()Ljava/lang/String;", "GetGetLibraryVersionHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='getPairingID' and count(parameter)=0]"
		string? PairingID {
			// The casing "getPairingID" differs from generatePairingId and removePairingId; the
			// registered name must keep the Java spelling.
			[global::Android.Runtime.Register ("getPairingID", "()Ljava/lang/String;", "GetGetPairingIDHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
			get;
		}

		/// <summary>
		/// The value is an org.json.JSONObject peer, not a .NET JSON type, so reading it needs the
		/// Android Org.Json API.
		/// </summary>
		global::Org.Json.JSONObject? RiskPayload {
			// The handler string names IRiskModuleInvoker in the ObneRio.Droid assembly. Renaming
			// that type or assembly breaks binding when the getter is first called.
			[global::Android.Runtime.Register ("getRiskPayload", "()Lorg/json/JSONObject;", "GetGetRiskPayloadHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='init' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.paypal.android.lib.riskcomponent.SourceApp'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;Lcom/paypal/android/lib/riskcomponent/SourceApp;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetInit_Landroid_content_Context_Ljava_lang_String_Lcom_paypal_android_lib_riskcomponent_SourceApp_Ljava_lang_String_Ljava_util_Map_Handler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
		string Init (global::Android.Content.Context? p0, string? p1, global::Com.Paypal.Android.Lib.Riskcomponent.SourceApp? p2, string? p3, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
		void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='removePairingId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removePairingId", "()V", "GetRemovePairingIdHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
		void RemovePairingId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("resume", "(Z)Ljava/lang/String;", "GetResume_ZHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
		string Resume (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='sendRiskPayload' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendRiskPayload", "()V", "GetSendRiskPayloadHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
		void SendRiskPayload ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
		void Start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.lib.riskcomponent']/interface[@name='IRiskModule']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Com.Paypal.Android.Lib.Riskcomponent.IRiskModuleInvoker, ObneRio.Droid")]
		void Stop ();
	}
}

#pragma warning restore 1591
