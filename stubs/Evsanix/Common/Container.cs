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
        static readonly object javaSideGate = new object();
        static readonly List<(Type Type, string Name, Func<IDictionary<string, object>, object> Factory)> registrations = new();
        static readonly List<Action> javaSides = new();

        /// <summary>
        /// Set-up of an assembly's Java side (bodies registered on the Java VM), handed over by its module
        /// initializer: a module initializer must not wait for the Java VM's lock (the VM holds that lock
        /// while it loads the assembly's type registrations, which waits for the module initializer), so
        /// the set-up runs before the first Resolve instead, once.
        /// </summary>
        public static void RegisterJavaSide(Action register)
        {
            lock (gate)
            {
                javaSides.Add(register);
            }
        }

        static void RunJavaSides()
        {
            lock (javaSideGate)
            {
                Action[] pending;
                lock (gate)
                {
                    pending = javaSides.ToArray();
                    javaSides.Clear();
                }
                foreach (var register in pending)
                {
                    register();
                }
            }
        }

        public static void Register<T>(Func<IDictionary<string, object>, T> factory) => Add(typeof(T), null, p => factory(p));
        public static void Register<T>(Func<T> factory) => Add(typeof(T), null, _ => factory());
        public static void Register<T>(string name, Func<T> factory) => Add(typeof(T), name.RequireNotNull(nameof(name)), _ => factory());
        public static void Register<T>(string name, Func<IDictionary<string, object>, T> factory) => Add(typeof(T), name.RequireNotNull(nameof(name)), p => factory(p));

        public static T Resolve<T>() => Resolve<T>(null, null);
        public static T Resolve<T>(IDictionary<string, object> parameters) => Resolve<T>(null, parameters);
        public static T Resolve<T>(string name) => Resolve<T>(name.RequireNotNull(nameof(name)), null);

        public static T Resolve<T>(string name, IDictionary<string, object> parameters)
        {
            RunJavaSides();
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
