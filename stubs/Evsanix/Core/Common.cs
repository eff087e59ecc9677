// Stand-in for the Evsanix core SDK's common types the bindings name but do not hold: the context
// status, feedback facades (Sound, Vibration), the async callback interface, geometry peers and their
// managed twins, frame data, licence info, and the Java peers of internal SDK classes.
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Internals
{
    internal interface IContextStatus
    {
    }
}

namespace Evsanix.DataCapture.Core.Common
{
    /// <summary>The context's status (code, message, validity) as Java reports it.</summary>
    public class ContextStatus
    {
        internal Internals.IContextStatus Implementation { get; }

        internal ContextStatus(ContextStatusProxy proxy)
        {
            Implementation = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
            proxy.Owner = this;
        }
    }
}

namespace Evsanix.DataCapture.Core.Common.Feedback.Internals
{
    internal interface ISound { }
    internal interface IVibration { }
}

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    public class Sound
    {
        internal Internals.ISound Implementation { get; }
        internal Sound(Internals.ISound implementation) => Implementation = implementation;
    }

    public class Vibration
    {
        internal Internals.IVibration Implementation { get; }
        internal Vibration(Internals.IVibration implementation) => Implementation = implementation;
    }
}

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    /// <summary>A sound and/or vibration given on an event; forwards to its Java peer.</summary>
    public class Feedback
    {
        internal Platform.Android.FeedbackProxy Implementation { get; }

        internal Feedback(Platform.Android.FeedbackProxy proxy)
        {
            Implementation = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
        }
    }
}

namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android
{
    [Register("com/evsanix/datacapture/core/common/feedback/Feedback", DoNotGenerateAcw = true)]
    public sealed class FeedbackProxy : Java.Lang.Object
    {
        internal FeedbackProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Evsanix.DataCapture.Core.Area
{
    /// <summary>Where in the frame a mode selects the barcodes it reports.</summary>
    public interface ILocationSelection
    {
    }
}

namespace Evsanix.DataCapture.Core.Common.Async.Platform.Android
{
    [Register("com/evsanix/datacapture/core/common/async/Callback", "", "")]
    public interface ICallback : IJavaObject, IJavaPeerable
    {
    }
}

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    public enum MeasureUnit
    {
        Dip,
        Pixel,
        Fraction
    }

    public enum Anchor
    {
        TopLeft, TopCenter, TopRight, CenterLeft, Center, CenterRight, BottomLeft, BottomCenter, BottomRight
    }

    public struct Point
    {
        public Point(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; }
        public float Y { get; }
    }

    public struct Quadrilateral
    {
        public Quadrilateral(Point topLeft, Point topRight, Point bottomRight, Point bottomLeft)
        {
            TopLeft = topLeft;
            TopRight = topRight;
            BottomRight = bottomRight;
            BottomLeft = bottomLeft;
        }

        public Point TopLeft { get; }
        public Point TopRight { get; }
        public Point BottomRight { get; }
        public Point BottomLeft { get; }
    }

    public struct FloatWithUnit
    {
        public FloatWithUnit(float value, MeasureUnit unit)
        {
            Value = value;
            Unit = unit;
        }

        public float Value { get; }
        public MeasureUnit Unit { get; }
    }

    public struct PointWithUnit
    {
        public PointWithUnit(FloatWithUnit x, FloatWithUnit y)
        {
            X = x;
            Y = y;
        }

        public FloatWithUnit X { get; }
        public FloatWithUnit Y { get; }
    }
}

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android
{
    [Register("com/evsanix/datacapture/core/common/geometry/FloatWithUnit", DoNotGenerateAcw = true)]
    public sealed class FloatWithUnit : Java.Lang.Object
    {
        internal FloatWithUnit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>A new Java FloatWithUnit holding the value and the unit's name.</summary>
        internal FloatWithUnit(float value, string unit) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var o = JavaSide.JavaVm.New("com/evsanix/datacapture/core/common/geometry/FloatWithUnit");
            o["value"] = value;
            o["unit"] = unit;
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public float Value => Convert.ToSingle(JavaSide.JavaVm.CallMethod(JavaSide.JavaVm.Get(Handle), "getValue", "()F") ?? 0f);
        public string Unit => JavaSide.JavaVm.Get(Handle)["unit"] as string;
    }

    [Register("com/evsanix/datacapture/core/common/geometry/PointWithUnit", DoNotGenerateAcw = true)]
    public sealed class PointWithUnit : Java.Lang.Object
    {
        internal PointWithUnit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal PointWithUnit(FloatWithUnit x, FloatWithUnit y) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var o = JavaSide.JavaVm.New("com/evsanix/datacapture/core/common/geometry/PointWithUnit");
            o["x"] = JavaSide.JavaVm.Get(x.Handle);
            o["y"] = JavaSide.JavaVm.Get(y.Handle);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("com/evsanix/datacapture/core/common/geometry/Point", DoNotGenerateAcw = true)]
    public sealed class Point : Java.Lang.Object
    {
        internal Point(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/common/geometry/Quadrilateral", DoNotGenerateAcw = true)]
    public sealed class Quadrilateral : Java.Lang.Object
    {
        internal Quadrilateral(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/common/geometry/Anchor", DoNotGenerateAcw = true)]
    public sealed class Anchor : Java.Lang.Enum
    {
        internal Anchor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/common/geometry/SizeWithUnit", DoNotGenerateAcw = true)]
    public sealed class SizeWithUnit : Java.Lang.Object
    {
        internal SizeWithUnit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect", DoNotGenerateAcw = true)]
    public sealed class SizeWithUnitAndAspect : Java.Lang.Object
    {
        internal SizeWithUnitAndAspect(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Evsanix.DataCapture.Core.Data
{
    /// <summary>A frame handed to frame listeners.</summary>
    public interface IFrameData
    {
    }
}

namespace Evsanix.DataCapture.Core.Data.Platform.Android
{
    [Register("com/evsanix/datacapture/core/data/FrameData", "", "")]
    public interface IFrameDataProxy : IJavaObject, IJavaPeerable
    {
    }

    internal sealed class IFrameDataProxyInvoker : Java.Lang.Object, IFrameDataProxy
    {
        public IFrameDataProxyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    internal sealed class IFrameDataProxyWrapper : IFrameData
    {
        internal IFrameDataProxy Proxy { get; }

        public IFrameDataProxyWrapper(IFrameDataProxy proxy)
        {
            Proxy = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
        }
    }
}

namespace Evsanix.DataCapture.Core.License
{
    /// <summary>What the licence in force allows, as the Java side reports it.</summary>
    public class LicenseInfo
    {
        readonly Java.Lang.Object proxy;

        internal LicenseInfo(Java.Lang.Object proxy)
        {
            this.proxy = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
        }

        public string LicensedFeatures => JavaSide.JavaVm.CallMethod(JavaSide.JavaVm.Get(proxy.Handle), "getLicensedFeatures", "()Ljava/lang/String;") as string;
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android
{
    [Register("com/evsanix/datacapture/core/time/TimeInterval", DoNotGenerateAcw = true)]
    public sealed class TimeInterval : Java.Lang.Object
    {
        internal TimeInterval(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public float AsSeconds() => Convert.ToSingle(JavaSide.JavaVm.Get(Handle)["seconds"] ?? 0f);

        /// <summary>A new Java TimeInterval of the given seconds.</summary>
        public static TimeInterval Seconds(float seconds)
        {
            var interval = JavaSide.JavaVm.New("com/evsanix/datacapture/core/time/TimeInterval");
            interval["seconds"] = seconds;
            return GetObject<TimeInterval>(interval.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation", DoNotGenerateAcw = true)]
    public class Augmentation : Java.Lang.Object
    {
        protected Augmentation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation", DoNotGenerateAcw = true)]
    public class Transformation : Java.Lang.Object
    {
        protected Transformation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder
{
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder", DoNotGenerateAcw = true)]
    public class NativeViewfinder : Java.Lang.Object
    {
        protected NativeViewfinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder", DoNotGenerateAcw = true)]
    public class NativeAimerViewfinder : Java.Lang.Object
    {
        protected NativeAimerViewfinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder", DoNotGenerateAcw = true)]
    public class NativeSpotlightViewfinder : Java.Lang.Object
    {
        protected NativeSpotlightViewfinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeTargetAimerViewfinder", DoNotGenerateAcw = true)]
    public class NativeTargetAimerViewfinder : Java.Lang.Object
    {
        protected NativeTargetAimerViewfinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
