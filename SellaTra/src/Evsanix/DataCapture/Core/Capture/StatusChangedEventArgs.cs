/*
 * Immutable pair of a context and its new status, which the Android listeners build by wrapping
 * the native status in ContextStatus.
 */
using System;
using Evsanix.DataCapture.Core.Common;

namespace Evsanix.DataCapture.Core.Capture
{
    public class StatusChangedEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        public ContextStatus Status { get; }

        public StatusChangedEventArgs(DataCaptureContext dataCaptureContext, ContextStatus status) 
        {
            DataCaptureContext = dataCaptureContext;
            Status = status;
        }
    }
}
