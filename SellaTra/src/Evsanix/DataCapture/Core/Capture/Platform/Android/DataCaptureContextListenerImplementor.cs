/*
 * Turns native context callbacks into .NET event invocations with the public context as sender.
 * Frame source changes report the proxy's CurrentFrameSource; mode callbacks take the public mode
 * object from queues on the context proxy rather than the native mode argument; status changes
 * wrap the native status in ContextStatus. Observation callbacks are dropped, and IsEmpty tells
 * whether no handler field is set.
 */
using System;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Common.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    internal sealed class DataCaptureContextListenerImplementor : Java.Lang.Object,
        IDataCaptureContextListenerProxy
    {
        /// <summary>
        /// Unlike the frame implementor, the sender here is the public context, not the proxy.
        /// </summary>
        private readonly DataCaptureContext sender;

        public DataCaptureContextListenerImplementor(DataCaptureContext sender)
        {
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public EventHandler<FrameSourceChangedEventArgs> OnFrameSourceChangedHandler;
        public EventHandler<ModeChangedEventArgs> OnModeAddedHandler;
        public EventHandler<ModeChangedEventArgs> OnModeRemovedHandler;
        public EventHandler<StatusChangedEventArgs> OnStatusChangedHandler;

        public void OnFrameSourceChanged(DataCaptureContextProxy dataCaptureContext, IFrameSourceProxy frameSource)
        {
            OnFrameSourceChangedHandler?.Invoke(
                sender, 
                new FrameSourceChangedEventArgs(sender, dataCaptureContext.CurrentFrameSource)
            );
        }

        public void OnModeAdded(DataCaptureContextProxy dataCaptureContext, IDataCaptureModeProxy mode)
        {
            // Takes the oldest queued mode, so callbacks map to modes in queue order: with A then
            // B queued, the first call emits A and the second B. The entry is consumed even when
            // no handler is attached, and an empty queue raises nothing.
            if (dataCaptureContext.AddedModes.TryDequeue(out var modeToEmit))
            {
                OnModeAddedHandler?.Invoke(sender, new ModeChangedEventArgs(sender, modeToEmit));
            }
        }

        public void OnModeRemoved(DataCaptureContextProxy dataCaptureContext, IDataCaptureModeProxy mode)
        {
            // Same queue pairing as additions, using RemovedModes.
            if (dataCaptureContext.RemovedModes.TryDequeue(out var modeToEmit))
            {
                OnModeRemovedHandler?.Invoke(sender, new ModeChangedEventArgs(sender, modeToEmit));
            }
        }

        public void OnObservationStarted(DataCaptureContextProxy dataCaptureContext)
        {
        }

        public void OnObservationStopped(DataCaptureContextProxy dataCaptureContext)
        {
        }

        public void OnStatusChanged(DataCaptureContextProxy dataCaptureContext, ContextStatusProxy status)
        {
            OnStatusChangedHandler?.Invoke(
                sender,
                new StatusChangedEventArgs(sender, new ContextStatus(status))
            );
        }

        /// <summary>
        /// True only when all four handler fields are null; a null value throws
        /// NullReferenceException.
        /// </summary>
        internal static bool IsEmpty(DataCaptureContextListenerImplementor value)
        {
            return
                value.OnFrameSourceChangedHandler == null &&
                value.OnModeAddedHandler == null &&
                value.OnModeRemovedHandler == null &&
                value.OnStatusChangedHandler == null;
        }
    }
}
