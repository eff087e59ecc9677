// Stand-in for the Evsanix core SDK's frame-source types the bindings name but do not hold: the
// frame source and listener contracts, the managed twins of the Java enums (torch and frame-source
// state, focus gesture strategy, video resolution), camera settings, and their Java peers.
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    public enum TorchState
    {
        Off,
        On,
        Auto
    }

    public enum FrameSourceState
    {
        Off,
        On,
        Starting,
        Stopping,
        Standby,
        BootingUp,
        WakingUp,
        GoingToSleep,
        ShuttingDown
    }

    public enum FocusGestureStrategy
    {
        None,
        Manual,
        ManualUntilCapture,
        AutoOnLocation
    }

    public enum VideoResolution
    {
        Auto,
        Hd,
        FullHd,
        Uhd4k
    }

    public enum CameraPosition
    {
        WorldFacing,
        UserFacing,
        Unspecified
    }

    public enum BatterySavingMode
    {
        Auto,
        On,
        Off
    }

    public enum ScanIntention
    {
        Manual,
        Smart
    }

    /// <summary>A source of frames (camera, image) a context reads from.</summary>
    public interface IFrameSource
    {
    }

    public interface IFrameSourceListener
    {
        void OnStateChanged(IFrameSource frameSource, FrameSourceState newState);
        void OnFrameOutput(IFrameSource frameSource, Data.IFrameData frame);
        void OnObservationStarted(IFrameSource frameSource);
        void OnObservationStopped(IFrameSource frameSource);
    }

    public interface ITorchListener
    {
        void OnTorchStateChanged(TorchState torchState);
    }

    public class FrameOutputEventArgs : EventArgs
    {
        public FrameOutputEventArgs(IFrameSource frameSource, Data.IFrameData frameData)
        {
            FrameSource = frameSource;
            FrameData = frameData;
        }

        public IFrameSource FrameSource { get; }
        public Data.IFrameData FrameData { get; }
    }

    public class FrameSourceStateChangedEventArgs : EventArgs
    {
        public FrameSourceStateChangedEventArgs(IFrameSource frameSource, FrameSourceState newState)
        {
            FrameSource = frameSource;
            NewState = newState;
        }

        public IFrameSource FrameSource { get; }
        public FrameSourceState NewState { get; }
    }

    public class TorchEventArgs : EventArgs
    {
        public TorchEventArgs(TorchState state)
        {
            State = state;
        }

        public TorchState State { get; }
    }

    /// <summary>Camera settings; forwards to the Android CameraSettings proxy.</summary>
    public class CameraSettings
    {
        internal Internals.ICameraSettings Implementation { get; }

        internal CameraSettings(Platform.Android.CameraSettingsProxy proxy)
        {
            Implementation = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
            proxy.Owner = this;
        }
    }
}

namespace Evsanix.DataCapture.Core.Source.Internals
{
    internal interface ICameraSettings
    {
    }
}

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    [Register("com/evsanix/datacapture/core/source/FrameSource", "", "")]
    public interface IFrameSourceProxy : IJavaObject, IJavaPeerable
    {
    }

    internal sealed class IFrameSourceProxyInvoker : Java.Lang.Object, IFrameSourceProxy
    {
        public IFrameSourceProxyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/source/FrameSourceListener", "", "")]
    public interface IFrameSourceListenerProxy : IJavaObject, IJavaPeerable
    {
        [Register("onStateChanged", "(Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V", "")]
        void OnStateChanged(IFrameSourceProxy source, FrameSourceState newState);
        [Register("onFrameOutput", "(Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        void OnFrameOutput(IFrameSourceProxy source, IFrameDataProxy frameData);
        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V", "")]
        void OnObservationStarted(IFrameSourceProxy source);
        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V", "")]
        void OnObservationStopped(IFrameSourceProxy source);
    }

    /// <summary>
    /// Unlike a generated binding of a Java enum, which exposes each constant as a static property,
    /// this peer has only its wrapping constructor, so managed code gets a TorchState peer only
    /// from a Java reference it is handed.
    /// </summary>
    [Register("com/evsanix/datacapture/core/source/TorchState", DoNotGenerateAcw = true)]
    public sealed class TorchState : Java.Lang.Enum
    {
        internal TorchState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// As with TorchState above, no constants are exposed, only the constructor that wraps a Java
    /// reference.
    /// </summary>
    [Register("com/evsanix/datacapture/core/source/VideoResolution", DoNotGenerateAcw = true)]
    public sealed class VideoResolution : Java.Lang.Enum
    {
        internal VideoResolution(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
