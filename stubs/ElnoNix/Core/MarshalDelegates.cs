// Stand-in for the marshal delegates the binding generator emits per assembly: the shapes
// Telvatra.Net.Android.Core uses that its Bindings.cs does not declare.
using System;

internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
internal delegate IntPtr _JniMarshal_PPIL_L (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
