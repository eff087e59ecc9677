using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using Evsanix.DataCapture.Core.Capture;
using Xunit;

namespace TorvaNia.Evsanix.Tests
{
    // Creating a data capture context reaches the SDK's licence check on the Java side, which refuses.
    public class ContextLicenceTests
    {
        [Fact]
        public void ForLicenseKey_is_refused_by_the_licence_check()
        {
            var refusal = Assert.ThrowsAny<Java.Lang.Throwable>(() => DataCaptureContext.ForLicenseKey("some-key"));
            Assert.Contains("refused", refusal.Message);
        }

        [Fact]
        public void Builder_build_is_refused_by_the_licence_check()
        {
            var builder = DataCaptureContext.Builder("some-key").DeviceName("counter-1").ExternalId("store-7").Settings(new DataCaptureContextSettings());
            var refusal = Assert.ThrowsAny<Java.Lang.Throwable>(() => builder.Build());
            Assert.Contains("refused", refusal.Message);
        }

        /// <summary>
        /// The platform proxies called first thing in a fresh process, which is stood for by fresh copies
        /// of the Android runtime and SellaTra in a load context of their own: nothing ran before them.
        /// </summary>
        [Theory]
        [InlineData("ForLicenseKey")]
        [InlineData("BuildProxy")]
        public void The_first_call_of_a_fresh_process_is_refused(string call)
        {
            var fresh = new FreshProcess();
            try
            {
                var sellaTra = fresh.LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "SellaTra.dll"));
                var proxies = "Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContext";
                var refusal = Assert.IsAssignableFrom<Exception>(Assert.Throws<TargetInvocationException>(() =>
                {
                    if (call == "ForLicenseKey")
                    {
                        sellaTra.GetType(proxies + "Proxy").GetMethod("ForLicenseKey").Invoke(null, new object[] { "some-key" });
                    }
                    else
                    {
                        var builder = Activator.CreateInstance(sellaTra.GetType(proxies + "BuilderProxy"), "some-key");
                        builder.GetType().GetMethod("BuildProxy").Invoke(builder, null);
                    }
                }).InnerException);
                Assert.Equal("Java.Lang.Exception", refusal.GetType().FullName);
                Assert.Contains("refused", refusal.Message);
            }
            finally
            {
                fresh.Unload();
            }
        }

        sealed class FreshProcess : AssemblyLoadContext
        {
            public FreshProcess() : base("fresh process", true)
            {
            }

            protected override Assembly Load(AssemblyName name)
            {
                var path = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
                return File.Exists(path) ? LoadFromAssemblyPath(path) : null;
            }
        }

        [Fact]
        public void A_null_key_is_rejected_before_the_platform_is_reached()
        {
            var e = Assert.Throws<ArgumentNullException>(() => DataCaptureContext.ForLicenseKey(null));
            Assert.Equal("licenseKey", e.ParamName);
            Assert.Throws<ArgumentNullException>(() => DataCaptureContext.Builder(null));
        }
    }
}
