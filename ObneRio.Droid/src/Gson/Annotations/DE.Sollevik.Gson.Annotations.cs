/*
 * Declares C# interfaces bound to five Java annotation types, each exposing the annotation's
 * elements as parameterless methods. In every Register attribute, the second argument is the Java
 * method's JNI signature and the third names a handler getter on an Invoker type in the
 * ObneRio.Droid assembly, through which calls reach Java. Warning 1591, missing XML documentation,
 * is disabled here and restored at the end.
 */
#pragma warning disable 1591

namespace DE.Sollevik.Gson.Annotations {
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson.annotations']/interface[@name='Expose']"
	[global::Android.Runtime.Register ("de/sollevik/gson/annotations/Expose", "", "DE.Sollevik.Gson.Annotations.IExposeInvoker")]
	public interface IExpose : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The ()Z signature means no arguments and a boolean result, mapped to C# bool.
		/// </summary>
		[global::Android.Runtime.Register ("deserialize", "()Z", "GetDeserializeHandler:DE.Sollevik.Gson.Annotations.IExposeInvoker, ObneRio.Droid")]
		bool Deserialize ();

		/// <summary>
		/// Bound separately from Deserialize; its handler name must match a getter on
		/// IExposeInvoker or binding fails on first call.
		/// </summary>
		[global::Android.Runtime.Register ("serialize", "()Z", "GetSerializeHandler:DE.Sollevik.Gson.Annotations.IExposeInvoker, ObneRio.Droid")]
		bool Serialize ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson.annotations']/interface[@name='JsonAdapter']"
	[global::Android.Runtime.Register ("de/sollevik/gson/annotations/JsonAdapter", "", "DE.Sollevik.Gson.Annotations.IJsonAdapterInvoker")]
	public interface IJsonAdapter : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The ()Ljava/lang/Class; signature returns a Class, surfaced as nullable, so callers must
		/// allow null.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/Class;", "GetValueHandler:DE.Sollevik.Gson.Annotations.IJsonAdapterInvoker, ObneRio.Droid")]
		global::Java.Lang.Class? Value ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson.annotations']/interface[@name='SerializedName']"
	[global::Android.Runtime.Register ("de/sollevik/gson/annotations/SerializedName", "", "DE.Sollevik.Gson.Annotations.ISerializedNameInvoker")]
	public interface ISerializedName : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Same Java element name as IJsonAdapter's, but returning java.lang.String.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:DE.Sollevik.Gson.Annotations.ISerializedNameInvoker, ObneRio.Droid")]
		string? Value ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson.annotations']/interface[@name='Since']"
	[global::Android.Runtime.Register ("de/sollevik/gson/annotations/Since", "", "DE.Sollevik.Gson.Annotations.ISinceInvoker")]
	public interface ISince : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The ()D signature returns a Java double, a non-nullable C# double.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()D", "GetValueHandler:DE.Sollevik.Gson.Annotations.ISinceInvoker, ObneRio.Droid")]
		double Value ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson.annotations']/interface[@name='Until']"
	[global::Android.Runtime.Register ("de/sollevik/gson/annotations/Until", "", "DE.Sollevik.Gson.Annotations.IUntilInvoker")]
	public interface IUntil : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Same shape as ISince.Value; only the annotation type and the handler's Invoker differ.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()D", "GetValueHandler:DE.Sollevik.Gson.Annotations.IUntilInvoker, ObneRio.Droid")]
		double Value ();
	}
}

#pragma warning restore 1591
