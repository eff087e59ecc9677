/*
 * Receives frame-source callbacks from Java and relays state changes to managed listeners. The
 * sender passed at construction, which must not be null, becomes the sender of each raised event,
 * so listeners see the managed source rather than the Java proxy passed in. OnStateChanged
 * converts the Java state with FromNative before building the event arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
  internal partial class FrameSourceListenerImplementor : Object, IFrameSourceListenerProxy
    {
        private readonly IFrameSource sender;

        public EventHandler<FrameOutputEventArgs> OnFrameOutputHandler;
        public EventHandler<FrameSourceStateChangedEventArgs> OnStateChangedHandler;

        public FrameSourceListenerImplementor(IFrameSource sender)
        {
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public void OnFrameOutput(IFrameSourceProxy source, IFrameDataProxy frameData)
        {
        }

        public void OnObservationStarted(IFrameSourceProxy source)
        {
        }

        public void OnObservationStopped(IFrameSourceProxy source)
        {
        }

        public void OnStateChanged(IFrameSourceProxy source, FrameSourceState newState)
        {
            OnStateChangedHandler?.Invoke(this.sender, new FrameSourceStateChangedEventArgs(this.sender, newState.FromNative()));
        }

        internal static bool IsEmpty(FrameSourceListenerImplementor value)
        {
            // True only when neither handler field is set, as right after construction; value
            // itself must not be null, or the field access throws NullReferenceException.
            return value.OnFrameOutputHandler is null
                   && value.OnStateChangedHandler is null;
        }
    }
}
