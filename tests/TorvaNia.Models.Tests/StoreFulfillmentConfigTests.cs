using System;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.StoreModels;
using Xunit;

namespace TorvaNia.Models.Tests;

public class StoreFulfillmentConfigTests
{
    /// <summary>
    /// Server flags are ints, 1 for on and 0 for off; the assignments to StoreFulfillmentConfig
    /// below use its implicit conversion.
    /// </summary>
    private static LANREROStoreFulfillmentConfig ServerConfig(string cutoff) => new LANREROStoreFulfillmentConfig
    {
        isPickupInStore = 1,
        isTwoThreeDayUSPSService = 1,
        TwoThreeDayUSPSCustomerFee = 7.5m,
        isSameDayService = 1,
        isPastSameDayServiceCutoff = 0,
        SameDayCustomerFee = 9.99m,
        isCurbsideService = 0,
        CurbsideCustomerFee = 1m,
        isLockerPickup = 1,
        LockerPickupFee = 2m,
        SameDayCutoffTime = cutoff
    };

    [Fact]
    public void FromServerConfig_NullGivesEverythingOffAndBadCutoffGivesMinValue()
    {
        // A null server config converts to a config with every service off, not to null.
        StoreFulfillmentConfig none = (LANREROStoreFulfillmentConfig)null;
        // "2:30pm" is not in the "1430" form, so the cutoff becomes DateTime.MinValue instead of
        // throwing.
        StoreFulfillmentConfig badCutoff = ServerConfig("2:30pm");

        Assert.NotNull(none);
        Assert.False(none.IsPickupInStore || none.IsSameDayService || none.IsTwoThreeDayUSPSService || none.IsCurbsideService || none.IsLockerPickup);
        Assert.Equal(DateTime.MinValue, badCutoff.SameDayCutoffTime);
    }

    [Fact]
    public void DisableDeliveryOptions_TurnsOffOnlyDelivery()
    {
        StoreFulfillmentConfig config = ServerConfig("1430");

        config.DisableDeliveryOptions();

        Assert.False(config.IsSameDayService);
        Assert.False(config.IsTwoThreeDayUSPSService);
        Assert.True(config.IsPickupInStore);
        Assert.True(config.IsLockerPickup);
        // The fees stay as they were; only the service flags are cleared.
        Assert.Equal(9.99m, config.SameDayCustomerFee);
    }
}
