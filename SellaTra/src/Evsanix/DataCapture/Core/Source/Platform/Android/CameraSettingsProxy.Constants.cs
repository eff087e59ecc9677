/*
 * Keeps the Java constant FOCUS_STRATEGY_AUTO, value "auto", on CameraSettingsProxy, marked
 * obsolete.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    public sealed partial class CameraSettingsProxy
    {
        [Obsolete("deprecated")]
        [Register("FOCUS_STRATEGY_AUTO")]
        public const string FocusStrategyAuto = "auto";
    }
}
