// Stand-in for the Android runtime types (Mono.Android, Java.Interop, AndroidX, Org.Json) that the
// bindings in ObneRio.Droid name. Android does not run here: declarations only, no behaviour.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class RegisterAttribute : Attribute
    {
        /// <summary>
        /// This stub drops the name. In Xamarin.Android the attribute keeps it in Name, and keeps
        /// signature and connector in Signature and Connector.
        /// </summary>
        public RegisterAttribute(string name)
        {
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
        }
    }

    public interface IJavaObject
    {
    }
}

namespace Java.Interop
{
    public interface IJavaPeerable
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
        }
    }
}

namespace Java.Lang
{
    public class Object : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable, IDisposable
    {
        /// <summary>
        /// Does nothing here. In Xamarin.Android, Dispose releases this object's reference to its
        /// Java peer.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class Class : Object
    {
    }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation
    {
    }
}

namespace Java.Lang.Reflect
{
    public interface IType
    {
    }

    public class Field : Java.Lang.Object
    {
    }
}

namespace Java.Math
{
    public class BigDecimal : Java.Lang.Object
    {
    }
}

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
    }
}

namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
    }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
    }
}

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
    }
}

namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
    }
}

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
    }

    public class ViewGroup : View
    {
    }
}

namespace AndroidX.AppCompat.App
{
    public class ActionBarDrawerToggle : Java.Lang.Object
    {
    }
}

namespace AndroidX.DrawerLayout.Widget
{
    public class DrawerLayout : Android.Views.ViewGroup
    {
    }
}
