/*
 * Carries the context and frame data for one frame event; the Android listeners dispose the
 * underlying frame proxy once handlers return.
 */
using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Core.Capture
{
    public class FrameProcessingEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        public IFrameData FrameData { get; }

        public FrameProcessingEventArgs(DataCaptureContext dataCaptureContext, IFrameData frameData) 
        {
            DataCaptureContext = dataCaptureContext;
            FrameData = frameData;
        }
    }
}
