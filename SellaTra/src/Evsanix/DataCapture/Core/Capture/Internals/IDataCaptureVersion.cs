/*
 * Holds one shared, settable delegate that supplies a version string on demand.
 */
using System;

namespace Evsanix.DataCapture.Core.Capture.Internals
{
    internal interface IDataCaptureVersion
    {
        static Func<string> Version { get; set; }
    }
}
