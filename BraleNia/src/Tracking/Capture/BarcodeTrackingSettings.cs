using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    /// <inheritdoc/>
    public class BarcodeTrackingSettings
    {
        /// <summary>
        /// The constructors resolve the implementation by the keys "default" and "scenario", so a
        /// key renamed here must also be renamed in the matching constructor.
        /// </summary>
        static BarcodeTrackingSettings()
        {
            // Set factory default settings.
            Container.Register<IBarcodeTrackingSettings>("default", () => new Platform.Android.BarcodeTrackingSettingsProxy());
            // The scenario entry is unboxed directly, so a missing entry or one of the wrong type
            // throws.
            Container.Register<IBarcodeTrackingSettings>("scenario", parameters => Platform.Android.BarcodeTrackingSettingsProxy.CreateProxy(((BarcodeTrackingScenario)parameters["scenario"]).ToNative()));
        }

        /// <summary>
        /// Returns the internal exchange object that shares barcode tracking settings data.
        /// </summary>
        internal IBarcodeTrackingSettings Implementation { get; private set; }

        /// <summary>
        /// Create settings from zero.
        /// </summary>
        internal BarcodeTrackingSettings()
        {
            // Owner links the implementation back to this public wrapper.
            Implementation = Container.Resolve<IBarcodeTrackingSettings>("default");
            Implementation.Owner = this;
        }

        /// <summary>
        /// Create settings from a <see cref="BarcodeTrackingScenario"/>.
        /// </summary>
        /// <param name="scenario">
        /// Scenario from which to inherit properties.
        /// </param>
        [Obsolete("Setting a scenario is no longer recommended, use empty constructor intstead.")]
        internal BarcodeTrackingSettings(BarcodeTrackingScenario scenario)
        {
            // The scenario is converted to its native value inside the registered factory, not
            // here.
            Implementation = Container.Resolve<IBarcodeTrackingSettings>("scenario", new Dictionary<string, object?>
            {
                { "scenario", scenario }
            });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Create settings from a <see cref="BarcodeTrackingScenario"/>.
        /// </summary>
        /// <param name="scenario">
        /// Scenario from which to inherit properties.
        /// </param>
        [Obsolete("Setting a scenario is no longer recommended, use the BarcodeTrackingSettings.Create() instead.")]
        public static BarcodeTrackingSettings Create(BarcodeTrackingScenario scenario) => new BarcodeTrackingSettings(scenario);

        /// <summary>
        /// Create new, default settings.
        /// </summary>
        /// <returns>Newly created settings.</returns>
        public static BarcodeTrackingSettings Create() => new BarcodeTrackingSettings();

        /// <inheritdoc/>
        /// <param name="symbology">Symbology to get the settings for.</param>
        /// <returns>The settings instance currently configured for <paramref name="symbology"/>.</returns>
        public SymbologySettings GetSymbologySettings(Symbology symbology) => Implementation.GetSymbologySettings(symbology);

        /// <inheritdoc/>
        public System.Collections.Generic.ICollection<Symbology> EnabledSymbologies => Implementation.EnabledSymbologies;

        /// <inheritdoc/>
        /// <param name="symbologies">List of symbologies to enable.</param>
        public void EnableSymbologies(System.Collections.Generic.ICollection<Symbology> symbologies) => Implementation.EnableSymbologies(symbologies);

        /// <inheritdoc/>
        /// <param name="enabled">If true, enabled, otherwise disable the symbology.</param>
        public void EnableSymbology(Symbology symbology, bool enabled) => Implementation.EnableSymbology(symbology, enabled);

        /// <summary>
        /// Set a custom property.
        /// </summary>
        /// <remarks>
        /// Available capabilities are defined in Capabilities.Android.cs.
        /// Should be used only when instructed to use by Evsanix.
        /// </remarks>
        /// <param name="name">The name of the property to set.</param>
        /// <param name="value">The value of the property to set.</param>
        public void SetProperty(string name, object? value)
        {
            // Only the name is checked for null; a null value is passed on unchanged.
            Implementation.SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);
        }

        /// <summary>
        /// Get a custom property.
        /// </summary>
        /// <remarks>
        /// Available capabilities are defined in Capabilities.Android.cs.
        /// Should be used only when instructed to use by Evsanix.
        /// </remarks>
        /// <returns>The value of the property.</returns>
        /// <param name="name">The name of the property to get.</param>
        public object? GetProperty(string name)
        {
            return Implementation.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        /// Get a custom property.
        /// </summary>
        /// <remarks>
        /// Available capabilities are defined in Capabilities.Android.cs.
        /// Should be used only when instructed to use by Evsanix.
        /// </remarks>
        /// <typeparam name="T">A type of the property to get.</typeparam>
        /// <returns>The value of the property.</returns>
        /// <param name="name">The name of the property to get.</param>
        public T GetProperty<T>(string name)
        {
            return Implementation.GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        /// Get a custom property.
        /// </summary>
        /// <remarks>
        /// Available capabilities are defined in Capabilities.Android.cs.
        /// Should be used only when instructed to use by Evsanix.
        /// </remarks>
        /// <typeparam name="T">A type of the property to get.</typeparam>
        /// <returns><c>true</c> if property defined with specified key and type was found.</returns>
        /// <param name="name">The name of the property to get.</param>
        /// <param name="result">The value of the property.</param>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // A null name throws before any lookup happens.
            return Implementation.TryGetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);
        }
    }
}
