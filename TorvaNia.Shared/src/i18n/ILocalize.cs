/*
 * Declares one method that returns the current culture as a CultureInfo.
 */
using System.Globalization;

namespace TorvaNia.Shared.i18n
{
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();
    }
}
