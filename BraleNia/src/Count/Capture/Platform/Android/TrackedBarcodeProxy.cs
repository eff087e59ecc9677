using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
