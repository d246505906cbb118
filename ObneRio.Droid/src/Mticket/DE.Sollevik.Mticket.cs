/*
 * Declares two C# interfaces bound to Java types: one exposes a cancelled flag and a cancel call,
 * the other two string getters. Each member maps through a Register attribute to a Java method and
 * to a handler on its Invoker in ObneRio.Droid.
 */
#pragma warning disable 1591

namespace DE.Sollevik.Mticket {

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='Cancelable']"
	[global::Android.Runtime.Register ("de/sollevik/mticket/Cancelable", "", "DE.Sollevik.Mticket.ICancelableInvoker")]
	public interface ICancelable : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Read-only property mapped to the Java getter isCancelled, which returns a boolean; no
		/// setter is bound.
		/// </summary>
		bool IsCancelled {
			[global::Android.Runtime.Register ("isCancelled", "()Z", "GetIsCancelledHandler:DE.Sollevik.Mticket.ICancelableInvoker, ObneRio.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='Cancelable']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:DE.Sollevik.Mticket.ICancelableInvoker, ObneRio.Droid")]
		void Cancel ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket']/interface[@name='TICKeosCategoryIdentifier']"
	[global::Android.Runtime.Register ("de/sollevik/mticket/TICKeosCategoryIdentifier", "", "DE.Sollevik.Mticket.ITICKeosCategoryIdentifierInvoker")]
	public interface ITICKeosCategoryIdentifier : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Both getters return nullable strings, so either may be null when read from Java.
		/// </summary>
		string? Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler:DE.Sollevik.Mticket.ITICKeosCategoryIdentifierInvoker, ObneRio.Droid")]
			get;
		}

		string? Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:DE.Sollevik.Mticket.ITICKeosCategoryIdentifierInvoker, ObneRio.Droid")]
			get;
		}
	}
}

#pragma warning restore 1591
