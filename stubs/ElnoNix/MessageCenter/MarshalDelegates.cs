// Stand-in for the marshal delegates the binding generator emits per assembly: the shapes
// Telvatra.Net.Android.MessageCenter uses (it declares none of its own).
using System;

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
