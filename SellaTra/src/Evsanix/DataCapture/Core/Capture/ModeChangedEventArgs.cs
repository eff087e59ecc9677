/*
 * Immutable pair of a context and the mode added or removed; Android listeners take the mode from
 * the proxy's queues.
 */
using System;

namespace Evsanix.DataCapture.Core.Capture
{
    public class ModeChangedEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        public IDataCaptureMode Mode { get; }

        public ModeChangedEventArgs(DataCaptureContext dataCaptureContext, IDataCaptureMode mode) 
        {
            DataCaptureContext = dataCaptureContext;
            Mode = mode;
        }
    }
}
