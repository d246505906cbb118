#pragma warning disable 1591

namespace DE.Sollevik.Gson.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson.internal']/interface[@name='ObjectConstructor']"
	[global::Android.Runtime.Register ("de/sollevik/gson/internal/ObjectConstructor", "", "DE.Sollevik.Gson.Internal.IObjectConstructorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new[] { "T" })]
	public interface IObjectConstructor : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson.internal']/interface[@name='ObjectConstructor']/method[@name='construct' and count(parameter)=0]"
		[global::Android.Runtime.Register ("construct", "()Ljava/lang/Object;", "GetConstructHandler:DE.Sollevik.Gson.Internal.IObjectConstructorInvoker, ObneRio.Droid")]
		global::Java.Lang.Object? Construct ();
	}
}

#pragma warning restore 1591
