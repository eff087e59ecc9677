using System.Collections.Generic;
using System.Globalization;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.Converters;
using Microsoft.Maui.Controls;
using Xunit;

namespace TorvaNia.Shared.Tests;

/// <summary>
/// The converters the pages bind through that hold a rule of their own.
/// </summary>
public class ConverterTests
{
    /// <summary>
    /// The invariant culture is passed in, but some converters read CurrentCulture, so those tests
    /// pin it and restore it in finally.
    /// </summary>
    static object Convert(IValueConverter converter, object value, object parameter = null) =>
        converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

    [Fact]
    public void PhoneNumberDisplayShowsOnlyValidNumbers()
    {
        var converter = new PhoneNumberDisplayConverter();
        Assert.Equal("(214)555-0134", Convert(converter, "2145550134"));
        // Anything but a ten-digit string, including the same digits as a number, shows as empty.
        Assert.Equal(string.Empty, Convert(converter, "555-01"));
        Assert.Equal(string.Empty, Convert(converter, 2145550134));
    }

    [Fact]
    public void RefillFulfillmentTypeNamesDeliveryElsePickup()
    {
        var converter = new RefillFullfillmentTypeConverter();
        var delivery = (string)Convert(converter, RefillFullfillmentType.Delivery);
        var pickup = (string)Convert(converter, RefillFullfillmentType.Pickup);
        Assert.NotEqual(delivery, pickup);
        // "1" reads as Delivery; any value that isn't Delivery, unreadable text included, is named
        // as pickup.
        Assert.Equal(delivery, Convert(converter, "1"));
        Assert.Equal(pickup, Convert(converter, "not a type"));
    }

    [Fact]
    public void FulfillmentCostIsFreeAtZero()
    {
        var previous = CultureInfo.CurrentCulture;
        // The expected "$4.99" comes from CurrentCulture, not from the invariant culture passed to
        // Convert.
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
        try
        {
            var converter = new FulfillmentCostConverter();
            var free = (string)Convert(converter, 0m);
            // Unreadable text shows the same free label as zero, and that label is not "$0.00".
            Assert.Equal(free, Convert(converter, "n/a"));
            Assert.NotEqual("$0.00", free);
            Assert.Equal("$4.99", Convert(converter, 4.99m));
        }
        finally
        {
            CultureInfo.CurrentCulture = previous;
        }
    }

    [Fact]
    public void PrescriptionCostSumSkipsUnreadableCosts()
    {
        var previous = CultureInfo.CurrentCulture;
        // patientPay is parsed with CurrentCulture; pinning it keeps "10.50" from being read
        // differently under a comma-decimal culture.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            var profiles = new List<PatientProfile>
            {
                new PatientProfile { patientPay = "10.50" },
                new PatientProfile { patientPay = "n/a" },
                new PatientProfile { patientPay = "2.25" }
            };
            // 10.50 + 2.25 = 12.75; the "n/a" entry is skipped, and a null list gives 0.
            Assert.Equal(12.75, Convert(new PrescriptionCostSumConverter(), profiles));
            Assert.Equal(0.0, Convert(new PrescriptionCostSumConverter(), null));
            Assert.Equal(0.0, Convert(new StringToDoubleConverter(), "abc"));
            Assert.Equal(2.5, Convert(new StringToDoubleConverter(), "2.5"));
        }
        finally
        {
            CultureInfo.CurrentCulture = previous;
        }
    }

    [Fact]
    public void EmptinessAndNullTakeTheSenseParameter()
    {
        var empty = new IEnumerableIsNullOrEmptyConverter();
        Assert.Equal(true, Convert(empty, new List<int>()));
        Assert.Equal(false, Convert(empty, new List<int> { 1 }));
        // A "true" parameter inverts the result, so a non-empty list gives true.
        Assert.Equal(true, Convert(empty, new List<int> { 1 }, "true"));

        var isNull = new NullToBoolConverter();
        Assert.Equal(true, Convert(isNull, null));
        // The same inversion applies here: a non-null value gives true and null gives false.
        Assert.Equal(true, Convert(isNull, new object(), "true"));
        Assert.Equal(false, Convert(isNull, null, "true"));
    }
}
