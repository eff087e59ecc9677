using System;
using TorvaNia.Common.Models;
using TorvaNia.RxWebApi.Api;
using Xunit;

namespace TorvaNia.Models.Tests;

/// <summary>
/// WebApi's URLs are static: the classes that set them run in one collection, one test at a time.
/// </summary>
[Collection("WebApi URLs")]
public class WebApiUrlTests
{
    /// <summary>
    /// These are statics that outlive each test, so every test sets all four before use.
    /// </summary>
    private static void SetUrls(string production, string staging, string debug, ApiProductionLevel level)
    {
        WebApi.ProductionUrl = production;
        WebApi.StagingUrl = staging;
        WebApi.DebugUrl = debug;
        WebApi.ProductionLevel = level;
    }

    [Theory]
    [InlineData(ApiProductionLevel.Production, "prod.example.com")]
    [InlineData(ApiProductionLevel.Staging, "staging.example.com")]
    [InlineData(ApiProductionLevel.Debug, "debug.example.com")]
    public void BaseUrl_FollowsProductionLevel(ApiProductionLevel level, string expectedDomain)
    {
        // The domain is the host without its first label: "rx.prod.example.com" gives
        // "prod.example.com".
        SetUrls("https://rx.prod.example.com/api/", "https://rx.staging.example.com/api/", "https://rx.debug.example.com/api/", level);

        // The constructor refuses any empty URL; building one here shows these URLs pass that
        // check.
        using var api = new WebApi();

        Assert.Equal(expectedDomain, WebApi.GetBaseUrlDomain());
    }

    [Theory]
    [InlineData("https://rx.pharmacy.example.com/", "pharmacy.example.com")]
    [InlineData("https://example.com/", "example.com")]
    public void GetBaseUrlDomain_DropsFirstLabelOnlyWithTwoOrMoreDots(string url, string expected)
    {
        // A host with a single dot, such as "example.com", is returned whole.
        SetUrls(url, url, url, ApiProductionLevel.Debug);

        Assert.Equal(expected, WebApi.GetBaseUrlDomain());
    }

    [Fact]
    public void MissingUrl_IsRefusedEvenWhenTheLevelDoesNotUseIt()
    {
        // Staging is empty while the level is Debug, and the constructor still throws.
        SetUrls("https://rx.prod.example.com/", "", "https://rx.debug.example.com/", ApiProductionLevel.Debug);

        var ex = Assert.Throws<Exception>(() => new WebApi());
        Assert.Equal("At least one of Rx API URLs is not specified!", ex.Message);
    }
}
