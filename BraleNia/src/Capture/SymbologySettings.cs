using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// An instance of this class holds all configuration options specific to a given symbology.
    /// Further details about each configuration option are in the respective members.
    /// </summary>
    public class SymbologySettings
    {
        /// <summary>
        /// All option reads and writes go through this object. This class adds only null checks on
        /// reference arguments.
        /// </summary>
        internal ISymbologySettings Implementation { get; private set; }

        /// <summary>
        /// This is internal, so instances come only from the library, for example from
        /// BarcodeCaptureSettings.GetSymbologySettings.
        /// </summary>
        internal SymbologySettings(ISymbologySettings implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        /// <summary>
        /// Gets the symbology to which this <see cref="SymbologySettings"/> instance applies.
        /// </summary>
        /// <value>Symbology.</value>
        public Symbology Symbology { get { return Implementation.Symbology; } }

        /// <summary>
        /// Gets or sets whether the symbology is enabled for recognition.
        /// </summary>
        /// <value>If <c>true</c> the symbology is enabled, otherwise it is disabled.</value>
        public bool Enabled
        {
            get { return Implementation.Enabled; }
            // This is the per-symbology view of the same switch that
            // BarcodeCaptureSettings.EnableSymbology sets.
            set { Implementation.Enabled = value; }
        }

        /// <summary>
        /// Gets or sets whether the symbology is enabled for recognition of inverted color barcodes.
        /// </summary>
        /// <value>If <c>true</c> inverted barcodes of this symbology will be scanned as well.</value>
        public bool ColorInvertedEnabled
        {
            get { return Implementation.ColorInvertedEnabled; }
            set { Implementation.ColorInvertedEnabled = value; }
        }

        /// <summary>
        /// Gets/sets which checksums the symbology should use.
        /// </summary>
        public Checksum Checksums
        {
            get { return Implementation.Checksums; }
            set { Implementation.Checksums = value; }
        }

        /// <summary>
        /// Gets the enabled extensions. This property is readonly. To modify the values, use SetExtensionEnabled().
        /// </summary>
        /// <value>Enabled extensions.</value>
        public ICollection<string> EnabledExtensions { get { return Implementation.EnabledExtensions; } }

        /// <summary>
        /// Specifies the active symbol counts.
        /// </summary>
        /// <value>The set of active symbol counts.</value>
        public ICollection<short> ActiveSymbolCounts
        {
            get { return Implementation.ActiveSymbolCounts; }
            // Null is rejected before forwarding, so the implementation never receives null. An
            // empty collection passes the check.
            set { Implementation.ActiveSymbolCounts = ArgumentValidation.RequireNotNull(value, nameof(ActiveSymbolCounts), nameof(ActiveSymbolCounts)); }
        }

        /// <summary>
        /// Sets a specified symbology extension to either enabled or disabled.
        /// </summary>
        /// <param name="extension">Extension.</param>
        /// <param name="enabled">If set to <c>true</c> the extension is enabled, otherwise it is disabled.</param>
        public void SetExtensionEnabled(string extension, bool enabled)
        {
            // A null extension throws ArgumentNullException here. An empty string passes the check
            // and is forwarded.
            Implementation.SetExtensionEnabled(ArgumentValidation.RequireNotNull(extension, nameof(extension)), enabled);
        }

        /// <summary>
        /// Checks whether an extension is enabled.
        /// </summary>
        /// <returns><c>true</c>, if extension is enabled, <c>false</c> otherwise.</returns>
        /// <param name="extension">Extension.</param>
        public bool IsExtensionEnabled(string extension)
        {
            // This has the same null check as SetExtensionEnabled, so a null query throws instead
            // of returning false.
            return Implementation.IsExtensionEnabled(ArgumentValidation.RequireNotNull(extension, nameof(extension)));
        }
    }
}
