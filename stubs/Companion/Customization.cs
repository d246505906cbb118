// Stand-in for the app framework that ZalneDor customizes: its customization registry.
using System;
using System.Collections.Generic;

namespace Com.Mentz.Common.Util
{
    /// <summary>
    /// Maps a framework type to the app's subclass of it. The framework makes every customizable
    /// object through here and falls back to its own class when the app registered none.
    /// </summary>
    public class CustomizationRegistry
    {
        public static CustomizationRegistry Instance { get; } = new CustomizationRegistry();

        private readonly Dictionary<Type, Type> _customTypes = new Dictionary<Type, Type>();
        private readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        public void Register<TBase, TCustom>() where TCustom : TBase
        {
            _customTypes[typeof(TBase)] = typeof(TCustom);
            _instances.Remove(typeof(TBase));
        }

        public T Create<T>(params object[] args)
        {
            Type type = _customTypes.TryGetValue(typeof(T), out Type customType) ? customType : typeof(T);
            return (T)Activator.CreateInstance(type, args);
        }

        /// <summary>
        /// The one shared instance behind a manager's or customizer's Instance.
        /// </summary>
        public T GetInstance<T>()
        {
            if (!_instances.TryGetValue(typeof(T), out object instance))
            {
                instance = Create<T>();
                _instances[typeof(T)] = instance;
            }

            return (T)instance;
        }
    }
}
