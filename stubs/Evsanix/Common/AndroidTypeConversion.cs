// Stand-in for the Evsanix SDK's AndroidTypeConversion (Evsanix.DataCapture.Common.Internals): .NET
// values to Java objects and back, for the settings' SetProperty/GetProperty (same conversion as the
// core's Extensions.ConvertToNative/ConvertFromNative).
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Common.Internals
{
    internal static class AndroidTypeConversion
    {
        public static Java.Lang.Object ConvertToNative(object value) => value.ConvertToNative();

        public static T ConvertFromNative<T>(Java.Lang.Object value) => value.ConvertFromNative<T>();

        public static bool TryConvertFromNative<T>(Java.Lang.Object value, out T result) => value.TryConvertFromNative(out result);
    }
}
