// Stand-in for the classes of the bound Java libraries (ticketing SDK, its JSON library, the risk
// component) that the binding interfaces name and no binding file holds: each carries its Java
// name and nothing more.

namespace DE.Sollevik.Mticket.Request
{
    [global::Android.Runtime.Register("de/sollevik/mticket/request/HttpResponseStatus")]
    public class HttpResponseStatus : global::Java.Lang.Object
    {
    }
}

namespace DE.Sollevik.Mticket.Model.Customer
{
    [global::Android.Runtime.Register("de/sollevik/mticket/model/customer/CustomerData")]
    public class CustomerData : global::Java.Lang.Object
    {
    }
}

namespace DE.Sollevik.Gson
{
    [global::Android.Runtime.Register("de/sollevik/gson/FieldAttributes")]
    public class FieldAttributes : global::Java.Lang.Object
    {
    }

    [global::Android.Runtime.Register("de/sollevik/gson/JsonElement")]
    public class JsonElement : global::Java.Lang.Object
    {
    }

    [global::Android.Runtime.Register("de/sollevik/gson/Gson")]
    public class Gson : global::Java.Lang.Object
    {
    }

    [global::Android.Runtime.Register("de/sollevik/gson/TypeAdapter")]
    public class TypeAdapter : global::Java.Lang.Object
    {
    }
}

namespace DE.Sollevik.Gson.Reflect
{
    [global::Android.Runtime.Register("de/sollevik/gson/reflect/TypeToken")]
    public class TypeToken : global::Java.Lang.Object
    {
    }
}

namespace Com.Paypal.Android.Lib.Riskcomponent
{
    [global::Android.Runtime.Register("com/paypal/android/lib/riskcomponent/SourceApp")]
    public class SourceApp : global::Java.Lang.Object
    {
    }
}
