using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using ElnoNix;
using ElnoNix.Channel;
using ElnoNix.Push;
using Xunit;

namespace TorvaNia.Bindings.Tests
{
    /// <summary>The ElnoNix jobs through Telvatra.Net.Android.Core, down to the Java side and back.</summary>
    public class ElnoNixTests
    {
        [Fact]
        public void ChannelCreation_RaisesChannelAndTokenEvents()
        {
            var sdk = UTelvatra.Shared();
            var channel = sdk.Channel;
            var channelIds = new List<string>();
            var tokens = new List<string>();
            EventHandler<TelvatraChannelEventArgs> attached = (s, e) => { Assert.Same(channel, s); channelIds.Add(e.ChannelId); };
            EventHandler<PushTokenEventArgs> tokenHandler = (s, e) => tokens.Add(e.Token);

            // The channel has no id until channel creation is enabled.
            Assert.Null(channel.Id);
            channel.Channel += attached;
            sdk.PushManager.PushTokenEvent += tokenHandler;
            // Both events must be raised before EnableChannelCreation returns. The handlers are
            // removed at once so events from other tests cannot reach these lists.
            channel.EnableChannelCreation();
            sdk.PushManager.PushTokenEvent -= tokenHandler;
            channel.Channel -= attached;

            // There must be exactly one channel event, and it carries the id the channel then
            // holds.
            Assert.Equal(new[] { channel.Id }, channelIds);
            Assert.Equal(new[] { sdk.PushManager.PushToken }, tokens);
            Assert.False(string.IsNullOrEmpty(channel.Id));
        }

        [Fact]
        public void TypeRegistrations_ResolveNestedJavaName()
        {
            var registrations = typeof(UTelvatra).Assembly.GetType("Java.Interop.__TypeRegistrations");
            // RegisterPackages runs before any lookup so the Java-to-managed map knows the
            // package. A nested class's $ name must resolve to the nested managed type.
            registrations.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.Static).Invoke(null, null);

            Assert.Equal(typeof(ElnoNix.RemoteData.RemoteData.Status), TypeManager.GetJavaToManagedType("com/elnonix/remotedata/RemoteData$Status"));
            // An unknown Java name gives null rather than throwing.
            Assert.Null(TypeManager.GetJavaToManagedType("com/elnonix/remotedata/NoSuchClass"));
        }
    }
}
