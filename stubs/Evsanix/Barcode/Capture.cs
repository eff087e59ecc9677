// Stand-in for the Evsanix barcode SDK's symbology-settings contract and its Java peer
// (com/evsanix/datacapture/barcode/capture/SymbologySettings): Java bean properties per symbology.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using JavaSide;

namespace Evsanix.DataCapture.Barcode.Capture
{
    internal interface ISymbologySettings : IOwner<SymbologySettings>
    {
        Symbology Symbology { get; }
        bool Enabled { get; set; }
        bool ColorInvertedEnabled { get; set; }
        Checksum Checksums { get; set; }
        ICollection<string> EnabledExtensions { get; }
        ICollection<short> ActiveSymbolCounts { get; set; }
        void SetExtensionEnabled(string extension, bool enabled);
        bool IsExtensionEnabled(string extension);
    }
}

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/capture/SymbologySettings", DoNotGenerateAcw = true)]
    internal sealed class SymbologySettingsProxy : Java.Lang.Object, ISymbologySettings
    {
        internal SymbologySettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public SymbologySettings Owner { get; set; }

        JavaObject Self => JavaVm.Get(Handle);

        public Symbology Symbology => Enum.Parse<Symbology>(((string)((JavaObject)Self["symbology"])?["name"] ?? "").Replace("_", ""), true);

        public bool Enabled
        {
            get => (bool)JavaVm.CallMethod(Self, "isEnabled", "()Z");
            set => JavaVm.CallMethod(Self, "setEnabled", "(Z)V", value);
        }

        public bool ColorInvertedEnabled
        {
            get => (bool)JavaVm.CallMethod(Self, "isColorInvertedEnabled", "()Z");
            set => JavaVm.CallMethod(Self, "setColorInvertedEnabled", "(Z)V", value);
        }

        public Checksum Checksums
        {
            get => (Checksum)Convert.ToInt32(Self["checksums"] ?? 0);
            set => Self["checksums"] = (int)value;
        }

        public ICollection<string> EnabledExtensions => Extensions().ToList();

        public ICollection<short> ActiveSymbolCounts
        {
            get => (Self["activeSymbolCounts"] as HashSet<short>)?.ToList() ?? new List<short>();
            set => Self["activeSymbolCounts"] = new HashSet<short>(value);
        }

        public void SetExtensionEnabled(string extension, bool enabled)
        {
            if (enabled)
            {
                Extensions().Add(extension);
            }
            else
            {
                Extensions().Remove(extension);
            }
        }

        public bool IsExtensionEnabled(string extension) => Extensions().Contains(extension);

        HashSet<string> Extensions()
        {
            if (Self["extensions"] is not HashSet<string> extensions)
            {
                Self["extensions"] = extensions = new HashSet<string>();
            }
            return extensions;
        }
    }
}
