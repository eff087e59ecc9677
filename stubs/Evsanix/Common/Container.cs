// Stand-in for the Evsanix SDK's Container (Evsanix.DataCapture.Common.Internals), the small service
// locator the managed layer resolves its platform implementations from. Facades register their
// factories in their static constructors; Resolve finds a factory by type (exact, else the
// registrations whose type is assignable to the one asked for), by name, and hands it the
// parameter dictionary.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Evsanix.DataCapture.Common.Internals
{
    internal static class Container
    {
        static readonly object gate = new object();
        static readonly List<(Type Type, string Name, Func<IDictionary<string, object>, object> Factory)> registrations = new();

        public static void Register<T>(Func<IDictionary<string, object>, T> factory) => Add(typeof(T), null, p => factory(p));
        public static void Register<T>(Func<T> factory) => Add(typeof(T), null, _ => factory());
        public static void Register<T>(string name, Func<T> factory) => Add(typeof(T), name.RequireNotNull(nameof(name)), _ => factory());
        public static void Register<T>(string name, Func<IDictionary<string, object>, T> factory) => Add(typeof(T), name.RequireNotNull(nameof(name)), p => factory(p));

        public static T Resolve<T>() => Resolve<T>(null, null);
        public static T Resolve<T>(IDictionary<string, object> parameters) => Resolve<T>(null, parameters);
        public static T Resolve<T>(string name) => Resolve<T>(name.RequireNotNull(nameof(name)), null);

        public static T Resolve<T>(string name, IDictionary<string, object> parameters)
        {
            Func<IDictionary<string, object>, object> factory;
            lock (gate)
            {
                // A later registration of the same type and name replaces the earlier one.
                factory = registrations.LastOrDefault(r => r.Type == typeof(T) && r.Name == name).Factory
                    ?? registrations.LastOrDefault(r => typeof(T).IsAssignableFrom(r.Type) && r.Name == name).Factory;
            }
            if (factory == null)
            {
                throw new InvalidOperationException($"No factory registered for {typeof(T).FullName}" + (name == null ? "." : $" named '{name}'."));
            }
            return (T)factory(parameters ?? new Dictionary<string, object>());
        }

        static void Add(Type type, string name, Func<IDictionary<string, object>, object> factory)
        {
            lock (gate)
            {
                registrations.RemoveAll(r => r.Type == type && r.Name == name);
                registrations.Add((type, name, factory));
            }
        }
    }
}
