/*
 * Checks the shared Validator's form rules, each theory pairing inputs with the result IsValid
 * must give. Where a test calls Clean first, the expected result holds only for the cleaned input.
 * Date, birth date and card expiry checks are built from DateTime.Today, so their boundary cases
 * move with the clock.
 */
using System;
using System.Globalization;
using TorvaNia.Shared.Services;
using Xunit;

namespace TorvaNia.Shared.Tests;

/// <summary>
/// The form rules of Validator, each with input it must take and input it must refuse.
/// </summary>
public class ValidatorTests
{
    static readonly Validator V = Validator.Instance;

    [Theory]
    [InlineData("jane.doe@example.com", true)]
    [InlineData("jane@example", false)]
    [InlineData(null, false)]
    public void Email(string email, bool valid) => Assert.Equal(valid, V.Email.IsValid(email));

    [Theory]
    [InlineData("75201", true)]
    [InlineData("7520", false)]
    public void ZipCode(string zip, bool valid) => Assert.Equal(valid, V.ZipCode.IsValid(zip));

    [Theory]
    [InlineData(" tx ", true)]
    [InlineData("Texas", false)]
    public void PostalCodeOfAState(string state, bool valid) => Assert.Equal(valid, V.PostalCode.IsValid(V.PostalCode.Clean(state)));

    [Theory]
    [InlineData("(214) 555-0134", true)]
    [InlineData("1-214-555-0134", true)]
    [InlineData("214555013", false)]
    [InlineData("0145550134", false)]
    public void PhoneNumber(string phone, bool valid) => Assert.Equal(valid, V.PhoneNumber.IsValid(phone));

    [Fact]
    public void DateFormatAndClean()
    {
        Assert.Equal("04/07/1990", V.Date.Format(new DateTime(1990, 4, 7)));
        // Clean keeps the leading "04/07/19" and drops the trailing " x".
        Assert.Equal("04/07/19", V.Date.Clean("04/07/19 x"));
    }

    [Fact]
    public void DateOfBirth()
    {
        Assert.True(V.Date.IsValidDateOfBirth("04/07/1990"));
        Assert.True(V.Date.IsValidDateOfBirth("4/7/1990"));
        // Today must pass and tomorrow must fail, so the cut-off for a birth date includes today.
        Assert.True(V.Date.IsValidDateOfBirth(V.Date.Format(DateTime.Today)));
        Assert.False(V.Date.IsValidDateOfBirth(V.Date.Format(DateTime.Today.AddDays(1))));
        // February 30 must fail even though each part alone is in range.
        Assert.False(V.Date.IsValidDateOfBirth("02/30/1990"));
        Assert.False(V.Date.IsValidDateOfBirth("01/01/1800"));
    }

    /// <summary>
    /// IsValid accepts only the all-digit number here, while IsValidForTransfers also takes a
    /// letters, digits and dashes form; all letters fail both.
    /// </summary>
    [Theory]
    [InlineData("1234567", true, true)]
    [InlineData("RX-4471-B", false, true)]
    [InlineData("ABCDEF", false, false)]
    public void RxNumber(string rx, bool ours, bool forTransfer)
    {
        Assert.Equal(ours, V.RxNumber.IsValid(rx));
        Assert.Equal(forTransfer, V.RxNumber.IsValidForTransfers(rx));
    }

    [Theory]
    [InlineData("4111 1111 1111 1111", true)]
    [InlineData("4111 1111 1111 1112", false)]
    [InlineData("4111", false)]
    public void CardNumber(string number, bool valid)
    {
        var card = V.CreditCardNumberValidator;
        Assert.Equal(valid, card.IsValid(card.Clean(number)));
    }

    [Fact]
    public void CardExpiration()
    {
        var expiry = V.CreditCardExpirationDateValidator;
        var today = DateTime.Today;
        Assert.True(expiry.IsValid(today.ToString("MM/yy", CultureInfo.InvariantCulture)));
        // The current month must still pass while last month fails.
        Assert.False(expiry.IsValid(today.AddMonths(-1).ToString("MM/yy", CultureInfo.InvariantCulture)));
        Assert.False(expiry.IsValid("13/30"));
    }

    [Theory]
    [InlineData("123", true)]
    [InlineData(" 1234 ", true)]
    [InlineData("12", false)]
    public void CardCvv(string cvv, bool valid)
    {
        var code = V.CreditCardCvvValidator;
        Assert.Equal(valid, code.IsValid(code.Clean(cvv)));
    }
}
