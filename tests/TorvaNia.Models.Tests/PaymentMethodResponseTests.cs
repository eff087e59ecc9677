using System;
using TorvaNia.Base.Models.PaymentsModels;
using Xunit;

namespace TorvaNia.Models.Tests;

public class PaymentMethodResponseTests
{
    /// <summary>
    /// 0 is the current month and still valid; -1 is last month and already expired.
    /// </summary>
    [Theory]
    [InlineData(-13, true)]
    [InlineData(-1, true)]
    [InlineData(0, false)]
    [InlineData(24, false)]
    public void IsExpired_CountsTheWholeExpiryMonthAsValid(int monthsFromNow, bool expected)
    {
        var expiry = DateTime.Today.AddMonths(monthsFromNow);
        // Built as "MM/yyyy", for example "03/2031".
        var card = new PaymentMethodResponse { cardExpiryDate = expiry.ToString("MM") + "/" + expiry.Year };

        Assert.Equal(expected, card.IsExpired);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("01/01/2001")]
    public void IsExpired_IsFalseWithoutExactlyOneSlash(string expiry)
    {
        // Two slashes give false, not an exception.
        Assert.False(new PaymentMethodResponse { cardExpiryDate = expiry }.IsExpired);
    }
}
