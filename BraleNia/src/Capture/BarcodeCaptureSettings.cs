using System;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Area;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// BarcodeCaptureSettings configures the barcode capture process, such as enabling symbologies to scan.
    /// These settings are applied to the barcode capture process via <see cref="BarcodeCapture.ApplySettingsAsync(BarcodeCaptureSettings)" />. Even after the barcode capture process is started, changes
    /// to the settings instance take effect on the barcode capture process only after calling
    /// <see cref="BarcodeCapture.ApplySettingsAsync(BarcodeCaptureSettings)" />. Build new settings based on the current one to update the barcode
    /// capture process if needed.
    /// </summary>
    public class BarcodeCaptureSettings
    {
        /// <summary>
        /// The static constructor runs before the first instance is built, so the factory is
        /// registered by the time the constructor below resolves it.
        /// </summary>
        static BarcodeCaptureSettings()
        {
            Container.Register<IBarcodeCaptureSettings>(() => new BarcodeCaptureSettingsProxy());
        }

        /// <summary>
        /// Every public member forwards here and this wrapper keeps no state of its own. Changes
        /// reach a running capture only through ApplySettingsAsync.
        /// </summary>
        internal IBarcodeCaptureSettings Implementation { get; private set; }

        internal BarcodeCaptureSettings()
        {
            Implementation = Container.Resolve<IBarcodeCaptureSettings>();
            // Back-reference from the implementation to this wrapper. It is set right after
            // resolving, before any member can forward.
            Implementation.Owner = this;
        }

        /// <summary>
        /// Creates a new instance of <see cref="BarcodeCaptureSettings" />.
        /// </summary>
        /// <returns>New <see cref="BarcodeCaptureSettings" /> instance.</returns>
        public static BarcodeCaptureSettings Create()
        {
            // The constructor is internal, so this is the only public way to get an instance.
            return new BarcodeCaptureSettings();
        }

        /// <summary>
        /// Gets <see cref="SymbologySettings" /> for the given <paramref name="symbology"/>.
        /// Required to configure advanced settings (e.g. <see cref="SymbologySettings.Checksums"/>, <see cref="SymbologySettings.ActiveSymbolCounts"/>).
        /// </summary>
        /// <returns><see cref="SymbologySettings" /> for the given <see cref="Symbology" />.</returns>
        /// <param name="symbology">Symbology.</param>
        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            return Implementation.GetSymbologySettings(symbology);
        }

        /// <summary>
        /// Sets value of the property with the specified <paramref name="name" />.
        /// </summary>
        /// <param name="name">Property name.</param>
        /// <param name="value">Property value.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="name" /> is <c>null</c>.</exception>
        public void SetProperty(string name, object value)
        {
            // Only the name is checked, so ArgumentNullException is raised here. A null value is
            // passed on unchecked.
            Implementation.SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);
        }

        /// <summary>
        /// Gets value of the property with the specified <paramref name="name" />.
        /// </summary>
        /// <returns>Value or <c>null</c> if no such property exists.</returns>
        /// <param name="name">Property name.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="name" /> is <c>null</c>.</exception>
        public object GetProperty(string name)
        {
            // The name is checked here. A missing property gives null rather than an exception, so
            // null can mean either absent or a stored null.
            return Implementation.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        /// Gets value of the property with the specified <paramref name="name" />.
        /// </summary>
        /// <returns>Value or <c>null</c> if no such property exists.</returns>
        /// <param name="name">Property name.</param>
        /// <typeparam name="T">Value type.</typeparam>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="name" /> is <c>null</c>.</exception>
        public T GetProperty<T>(string name)
        {
            // This has the same name check as the non-generic overload. A conversion to T is left
            // to the implementation.
            return Implementation.GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        /// Tries to get value of the property with the specified <paramref name="name" />.
        /// </summary>
        /// <param name="name">Property name.</param>
        /// <param name="result">Receives value of property. T may be Object to check for existence of a property.</param>
        /// <typeparam name="T">Value type.</typeparam>
        /// <returns><c>true</c>, if property is retrieved successfully, <c>false</c> otherwise.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="name" /> is <c>null</c>.</exception>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // The implementation assigns result. Pass object as T to test whether a property
            // exists without caring about its type.
            return Implementation.TryGetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);
        }

        /// <summary>
        /// Allows to set a timeout within which two successive scans of the same code are filtered.
        /// The default value is 0.4s.
        ///
        /// Using large values for the timeout may impact the ability to scan two identical, but separate codes in a row.
        /// To support such use cases, filtering can be disabled by setting the value to 0.
        /// </summary>
        public TimeSpan CodeDuplicateFilter
        {
            // TimeSpan.Zero turns filtering off. Values are forwarded unchecked, so any range
            // limit is applied by the implementation.
            get { return Implementation.CodeDuplicateFilter; }
            set { Implementation.CodeDuplicateFilter = value; }
        }

        /// <summary>
        /// Gets a list of the symbologies that are enabled.
        /// </summary>
        /// <value>List of enabled symbologies.</value>
        public ICollection<Symbology> EnabledSymbologies
        {
            // This is read-only here. Use EnableSymbology or EnableSymbologies to change the
            // enabled set.
            get { return Implementation.EnabledSymbologies; }
        }

        /// <summary>
        /// Enables or disables the given symbology.
        /// </summary>
        /// <param name="symbology">Symbologies to be enabled/disabled.</param>
        /// <param name="enabled">If set to <c>true</c>, the symbology is enabled, otherwise it is disabled.</param>
        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            Implementation.EnableSymbology(symbology, enabled);
        }

        /// <summary>
        /// Enables the given symbologies.
        /// </summary>
        /// <param name="symbologies">Symbologies to be enabled.</param>
        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // The collection is forwarded without a null check, so a null argument is handled by
            // the implementation.
            Implementation.EnableSymbologies(symbologies);
        }

        /// <summary>
        /// Enables the given composite symbologies.
        /// </summary>
        /// <param name="compositeTypes">Composite symbology types to be enabled.</param>
        public void EnableSymbologies(CompositeType compositeTypes)
        {
            // A CompositeType argument selects this overload, not the collection one.
            Implementation.EnableSymbologies(compositeTypes);
        }

        /// <summary>
        /// Gets/sets the enabled composite types.
        /// </summary>
        /// <value>The enabled composite symbologies.</value>
        public CompositeType EnabledCompositeTypes
        {
            get { return Implementation.EnabledCompositeTypes; }
            set { Implementation.EnabledCompositeTypes = value; }
        }

        /// <summary>
        /// Gets or sets the location selection that restricts where in the image barcodes are selected.
        /// </summary>
        public ILocationSelection LocationSelection
        {
            get { return Implementation.LocationSelection; }
            set { Implementation.LocationSelection = value; }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="BatterySavingMode"/> to be applied.
        /// </summary>
        [Obsolete("This property is deprecated. Use the BatterySaving property instead.")]
        public BatterySavingMode BatterySavingMode
        {
            // Kept for existing callers. It forwards to its own implementation member, not to the
            // BatterySaving property.
            get { return Implementation.BatterySavingMode; }
            set { Implementation.BatterySavingMode = value; }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="BatterySaving"/> to be applied.
        /// </summary>
        public BatterySavingMode BatterySaving
        {
            get { return Implementation.BatterySaving; }
            set { Implementation.BatterySaving = value; }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="ScanIntention"/> to be applied.
        /// </summary>
        /// <value>The scan intention.</value>
        public ScanIntention ScanIntention
        {
            get { return Implementation.ScanIntention; }
            set { Implementation.ScanIntention = value; }
        }
    }
}
