namespace TorvaNia.Base.Helpers;

/// <summary>
/// Extension forms of SafeConvert, for example flag.ToBool() on an int or a string flag.
/// </summary>
public static class SafeConvertExtensions
{
    /// <summary>
    /// Same rules as SafeConvert.ToBool: never throws, and anything it cannot read gives false.
    /// </summary>
    public static bool ToBool(this object obj) => SafeConvert.ToBool(obj);
}
