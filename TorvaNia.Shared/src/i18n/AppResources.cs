using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace TorvaNia.Shared.i18n
{
    /// <summary>
    /// The app's strings, by key. The shared table is AppResources.json, embedded in this
    /// assembly. A brand app embeds its own BrandResources.json (same form: one JSON object of
    /// key to text) for the keys that differ by brand (BrandName, DisplayName...) and hands its
    /// assembly to <see cref="UseBrand"/> at start-up; its keys win over the shared ones.
    /// A key found in neither table comes back as the key itself, so a missing string shows.
    /// </summary>
    public static class AppResources
    {
        public const string SharedResourceName = "AppResources.json";
        public const string BrandResourceName = "BrandResources.json";

        private static readonly object sync = new object();
        private static Dictionary<string, string> shared;
        private static Dictionary<string, string> brand = new Dictionary<string, string>(StringComparer.Ordinal);

        /// <summary>
        /// Text of the key: the brand's if it has one, else the shared one, else the key.
        /// </summary>
        public static string Get(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return string.Empty;
            }

            if (brand.TryGetValue(key, out var brandText))
            {
                return brandText;
            }

            return Shared.TryGetValue(key, out var text) ? text : key;
        }

        /// <summary>
        /// Loads the brand's strings from the BrandResources.json embedded in the brand assembly
        /// (none when it embeds no such file).
        /// </summary>
        public static void UseBrand(Assembly brandAssembly)
        {
            var table = Load(brandAssembly, BrandResourceName) ?? new Dictionary<string, string>(StringComparer.Ordinal);
            lock (sync)
            {
                brand = table;
            }
        }

        private static Dictionary<string, string> Shared
        {
            get
            {
                if (shared == null)
                {
                    lock (sync)
                    {
                        shared ??= Load(typeof(AppResources).Assembly, SharedResourceName)
                            ?? throw new InvalidOperationException($"{SharedResourceName} is not embedded in {typeof(AppResources).Assembly.GetName().Name}.");
                    }
                }

                return shared;
            }
        }

        private static Dictionary<string, string> Load(Assembly assembly, string fileName)
        {
            var resourceName = assembly.GetManifestResourceNames()
                .FirstOrDefault(name => name == fileName || name.EndsWith("." + fileName, StringComparison.Ordinal));
            if (resourceName == null)
            {
                return null;
            }

            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                var table = JsonSerializer.Deserialize<Dictionary<string, string>>(stream);
                return new Dictionary<string, string>(table ?? new Dictionary<string, string>(), StringComparer.Ordinal);
            }
        }
    }
}
