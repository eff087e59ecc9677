/*
 * Carries a finished processing pass's byte buffer to event handlers; Buffer returns the array the
 * constructor received.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    public class SequenceFrameSourceProcessEventArgs : EventArgs
    {
        public SequenceFrameSourceProcessEventArgs(byte[] buffer)
        {
            this.buffer = buffer;
        }

        private byte[] buffer;

        public byte[] Buffer
        {
            get { return buffer; }
        }
    }
}
