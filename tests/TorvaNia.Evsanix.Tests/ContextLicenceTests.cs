using System;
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
            // ThrowsAny accepts any subclass of Throwable that the Java side raises.
            var refusal = Assert.ThrowsAny<Java.Lang.Throwable>(() => DataCaptureContext.ForLicenseKey("some-key"));
            Assert.Contains("refused", refusal.Message);
        }

        [Fact]
        public void Builder_build_is_refused_by_the_licence_check()
        {
            // Setting up the builder is not refused. The licence check refuses only at Build.
            var builder = DataCaptureContext.Builder("some-key").DeviceName("counter-1").ExternalId("store-7").Settings(new DataCaptureContextSettings());
            var refusal = Assert.ThrowsAny<Java.Lang.Throwable>(() => builder.Build());
            Assert.Contains("refused", refusal.Message);
        }

        [Fact]
        public void A_null_key_is_rejected_before_the_platform_is_reached()
        {
            // A null key is rejected on the managed side, naming the parameter.
            var e = Assert.Throws<ArgumentNullException>(() => DataCaptureContext.ForLicenseKey(null));
            Assert.Equal("licenseKey", e.ParamName);
            Assert.Throws<ArgumentNullException>(() => DataCaptureContext.Builder(null));
        }
    }
}
