// Stand-in for the Evsanix SDK's FrameworkInfo: the framework name and version the managed layer
// sends to the native context builder (read from this assembly).
using System.Reflection;

namespace Evsanix.DataCapture.Common.Internals
{
    internal static class FrameworkInfo
    {
        public static string Name => "dotnet";
        public static string Version => typeof(FrameworkInfo).Assembly.GetName().Version?.ToString();
    }
}
