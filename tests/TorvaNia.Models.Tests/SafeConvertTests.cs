using TorvaNia.Base.Helpers;
using Xunit;

namespace TorvaNia.Models.Tests;

public class SafeConvertTests
{
    /// <summary>
    /// Text is trimmed and read without regard to case; any nonzero number is true; unknown text
    /// and null are false.
    /// </summary>
    [Theory]
    [InlineData(" yes ", true)]
    [InlineData("NO", false)]
    [InlineData("", false)]
    [InlineData("maybe", false)]
    [InlineData(2, true)]
    [InlineData(null, false)]
    public void ToBool_ReadsServerFlags(object value, bool expected)
    {
        Assert.Equal(expected, SafeConvert.ToBool(value));
    }

    [Theory]
    [InlineData("42", 42)]
    [InlineData("", 0)]
    [InlineData("4x", 0)]
    [InlineData(true, 1)]
    [InlineData(null, 0)]
    public void ToInt_NeverThrows(object value, int expected)
    {
        Assert.Equal(expected, SafeConvert.ToInt(value));
    }

    [Theory]
    [InlineData("5551234567", "(555)123-4567")]
    [InlineData("15551234567", "(555)123-4567")]
    [InlineData("12345", "12345")]
    public void FormatPhoneNumber_FormatsTenOrElevenDigits(string phone, string expected)
    {
        Assert.Equal(expected, SafeConvert.FormatPhoneNumber(phone));
    }
}
