/*
 * Immutable pair of a context and its new frame source; Android listeners fill it from the context
 * proxy's CurrentFrameSource, not the callback argument.
 */
using System;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Core.Capture
{
    public class FrameSourceChangedEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        public IFrameSource FrameSource { get; }

        public FrameSourceChangedEventArgs(DataCaptureContext dataCaptureContext, IFrameSource frameSource) 
        {
            DataCaptureContext = dataCaptureContext;
            FrameSource = frameSource;
        }
    }
}
