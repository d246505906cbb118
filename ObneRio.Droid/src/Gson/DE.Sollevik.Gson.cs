#pragma warning disable 1591

namespace DE.Sollevik.Gson {

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='ExclusionStrategy']"
	[global::Android.Runtime.Register ("de/sollevik/gson/ExclusionStrategy", "", "DE.Sollevik.Gson.IExclusionStrategyInvoker")]
	public interface IExclusionStrategy : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='ExclusionStrategy']/method[@name='shouldSkipClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[global::Android.Runtime.Register ("shouldSkipClass", "(Ljava/lang/Class;)Z", "GetShouldSkipClass_Ljava_lang_Class_Handler:DE.Sollevik.Gson.IExclusionStrategyInvoker, ObneRio.Droid")]
		bool ShouldSkipClass (global::Java.Lang.Class? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='ExclusionStrategy']/method[@name='shouldSkipField' and count(parameter)=1 and parameter[1][@type='de.sollevik.gson.FieldAttributes']]"
		[global::Android.Runtime.Register ("shouldSkipField", "(Lde/sollevik/gson/FieldAttributes;)Z", "GetShouldSkipField_Lde_sollevik_gson_FieldAttributes_Handler:DE.Sollevik.Gson.IExclusionStrategyInvoker, ObneRio.Droid")]
		bool ShouldSkipField (global::DE.Sollevik.Gson.FieldAttributes? p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='FieldNamingStrategy']"
	[global::Android.Runtime.Register ("de/sollevik/gson/FieldNamingStrategy", "", "DE.Sollevik.Gson.IFieldNamingStrategyInvoker")]
	public interface IFieldNamingStrategy : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='FieldNamingStrategy']/method[@name='translateName' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Field']]"
		[global::Android.Runtime.Register ("translateName", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "GetTranslateName_Ljava_lang_reflect_Field_Handler:DE.Sollevik.Gson.IFieldNamingStrategyInvoker, ObneRio.Droid")]
		string? TranslateName (global::Java.Lang.Reflect.Field? p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='InstanceCreator']"
	[global::Android.Runtime.Register ("de/sollevik/gson/InstanceCreator", "", "DE.Sollevik.Gson.IInstanceCreatorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new[] { "T" })]
	public interface IInstanceCreator : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='InstanceCreator']/method[@name='createInstance' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Type']]"
		[global::Android.Runtime.Register ("createInstance", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetCreateInstance_Ljava_lang_reflect_Type_Handler:DE.Sollevik.Gson.IInstanceCreatorInvoker, ObneRio.Droid")]
		global::Java.Lang.Object? CreateInstance (global::Java.Lang.Reflect.IType? p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='JsonDeserializationContext']"
	[global::Android.Runtime.Register ("de/sollevik/gson/JsonDeserializationContext", "", "DE.Sollevik.Gson.IJsonDeserializationContextInvoker")]
	public interface IJsonDeserializationContext : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='JsonDeserializationContext']/method[@name='deserialize' and count(parameter)=2 and parameter[1][@type='de.sollevik.gson.JsonElement'] and parameter[2][@type='java.lang.reflect.Type']]"
		[global::Android.Runtime.Register ("deserialize", "(Lde/sollevik/gson/JsonElement;Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetDeserialize_Lde_sollevik_gson_JsonElement_Ljava_lang_reflect_Type_Handler:DE.Sollevik.Gson.IJsonDeserializationContextInvoker, ObneRio.Droid")]
		[global::Java.Interop.JavaTypeParameters (new[] { "T" })]
		global::Java.Lang.Object? Deserialize (global::DE.Sollevik.Gson.JsonElement? p0, global::Java.Lang.Reflect.IType? p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='JsonDeserializer']"
	[global::Android.Runtime.Register ("de/sollevik/gson/JsonDeserializer", "", "DE.Sollevik.Gson.IJsonDeserializerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new[] { "T" })]
	public interface IJsonDeserializer : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='JsonDeserializer']/method[@name='deserialize' and count(parameter)=3 and parameter[1][@type='de.sollevik.gson.JsonElement'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='de.sollevik.gson.JsonDeserializationContext']]"
		[global::Android.Runtime.Register ("deserialize", "(Lde/sollevik/gson/JsonElement;Ljava/lang/reflect/Type;Lde/sollevik/gson/JsonDeserializationContext;)Ljava/lang/Object;", "GetDeserialize_Lde_sollevik_gson_JsonElement_Ljava_lang_reflect_Type_Lde_sollevik_gson_JsonDeserializationContext_Handler:DE.Sollevik.Gson.IJsonDeserializerInvoker, ObneRio.Droid")]
		global::Java.Lang.Object? Deserialize (global::DE.Sollevik.Gson.JsonElement? p0, global::Java.Lang.Reflect.IType? p1, global::DE.Sollevik.Gson.IJsonDeserializationContext? p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='JsonSerializationContext']"
	[global::Android.Runtime.Register ("de/sollevik/gson/JsonSerializationContext", "", "DE.Sollevik.Gson.IJsonSerializationContextInvoker")]
	public interface IJsonSerializationContext : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='JsonSerializationContext']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("serialize", "(Ljava/lang/Object;)Lde/sollevik/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Handler:DE.Sollevik.Gson.IJsonSerializationContextInvoker, ObneRio.Droid")]
		global::DE.Sollevik.Gson.JsonElement? Serialize (global::Java.Lang.Object? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='JsonSerializationContext']/method[@name='serialize' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.reflect.Type']]"
		[global::Android.Runtime.Register ("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;)Lde/sollevik/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler:DE.Sollevik.Gson.IJsonSerializationContextInvoker, ObneRio.Droid")]
		global::DE.Sollevik.Gson.JsonElement? Serialize (global::Java.Lang.Object? p0, global::Java.Lang.Reflect.IType? p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='JsonSerializer']"
	[global::Android.Runtime.Register ("de/sollevik/gson/JsonSerializer", "", "DE.Sollevik.Gson.IJsonSerializerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new[] { "T" })]
	public interface IJsonSerializer : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='JsonSerializer']/method[@name='serialize' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='de.sollevik.gson.JsonSerializationContext']]"
		[global::Android.Runtime.Register ("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lde/sollevik/gson/JsonSerializationContext;)Lde/sollevik/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lde_sollevik_gson_JsonSerializationContext_Handler:DE.Sollevik.Gson.IJsonSerializerInvoker, ObneRio.Droid")]
		global::DE.Sollevik.Gson.JsonElement? Serialize (global::Java.Lang.Object? p0, global::Java.Lang.Reflect.IType? p1, global::DE.Sollevik.Gson.IJsonSerializationContext? p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='TypeAdapterFactory']"
	[global::Android.Runtime.Register ("de/sollevik/gson/TypeAdapterFactory", "", "DE.Sollevik.Gson.ITypeAdapterFactoryInvoker")]
	public interface ITypeAdapterFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.gson']/interface[@name='TypeAdapterFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='de.sollevik.gson.Gson'] and parameter[2][@type='de.sollevik.gson.reflect.TypeToken']]"
		[global::Android.Runtime.Register ("create", "(Lde/sollevik/gson/Gson;Lde/sollevik/gson/reflect/TypeToken;)Lde/sollevik/gson/TypeAdapter;", "GetCreate_Lde_sollevik_gson_Gson_Lde_sollevik_gson_reflect_TypeToken_Handler:DE.Sollevik.Gson.ITypeAdapterFactoryInvoker, ObneRio.Droid")]
		[global::Java.Interop.JavaTypeParameters (new[] { "T" })]
		global::DE.Sollevik.Gson.TypeAdapter? Create (global::DE.Sollevik.Gson.Gson? p0, global::DE.Sollevik.Gson.Reflect.TypeToken? p1);
	}
}

#pragma warning restore 1591
