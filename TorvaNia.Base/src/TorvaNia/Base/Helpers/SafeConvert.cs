/*
 * Converts loosely typed values, such as database fields that may be DBNull, into strings,
 * numbers, booleans and dates. Each ToX helper checks the runtime type, converts the value, and
 * returns a default ("", 0, false or DateTime.MinValue) when the input is null, DBNull, empty or
 * fails to convert, so no exception escapes. Convert(Type, object) hands each target type to the
 * matching helper and handles enums and char itself. Formatters build display strings for phone
 * numbers and city/state/zip lines.
 */
using System;
using System.Linq;
using System.Text;

namespace TorvaNia.Base.Helpers;

public class SafeConvert
{
    /// <summary>
    /// FormD splits accented letters into a base letter plus combining marks, and the filter keeps
    /// only code points 0–127, so "café" becomes "cafe". Characters with no ASCII base, such as
    /// "ß", are dropped rather than replaced.
    /// </summary>
    public static string NormalizeDiacriticalCharacters(string value)
    {
        if (value == null)
            return null;

        return new string(value.Normalize(NormalizationForm.FormD).ToCharArray().Where(c => c <= 127)
            .ToArray());
    }

    public static void NormalizeDiacriticalCharacters(StringBuilder value)
    {
        if (value == null || value.Length == 0)
            return;

        var normalizedValue = NormalizeDiacriticalCharacters(value.ToString());

        // The builder is cleared before the empty check, so input made only of non-ASCII
        // characters leaves the builder empty.
        value.Length = 0;

        if (string.IsNullOrEmpty(normalizedValue))
            return;


        value.Append(normalizedValue);
    }

    /// <summary>
    /// Strings are trimmed. int, float, DateTime and bool use their own ToString, which follows the
    /// current culture, and other types go through Convert.ToString.
    /// </summary>
    public static string ToString(object obj)
    {
        if (obj == null)
            return "";

        try
        {

            var type = obj.GetType();

            if (obj == DBNull.Value)
                return "";
            // IsAssignableFrom on these sealed and value types matches only the exact type, so a
            // boxed long or double falls through to Convert.ToString.
            if (typeof(string).IsAssignableFrom(type))
                return ((string) obj).Trim();
            if (typeof(int).IsAssignableFrom(type))
                return ((int) obj).ToString();
            if (typeof(float).IsAssignableFrom(type))
                return ((float) obj).ToString();
            if (typeof(DateTime).IsAssignableFrom(type))
                return ((DateTime) obj).ToString();
            if (typeof(bool).IsAssignableFrom(type))
                return ((bool) obj).ToString();

            return System.Convert.ToString(obj);
        }
        catch { }

        return "";
    }

    /// <summary>
    /// Strings must be whole integers: "42" gives 42, while "4.2", "abc" or a value beyond Int32
    /// throws inside and yields 0. Floats truncate toward zero (3.9f gives 3), bools give 1 or 0,
    /// and other types use Convert.ToInt32, which rounds a double to the nearest even integer (2.5
    /// gives 2).
    /// </summary>
    public static int ToInt(object obj)
    {
        if (obj == null)
            return 0;

        try
        {

            var type = obj.GetType();

            if (obj == DBNull.Value)
                return 0;
            if (typeof(int).IsAssignableFrom(type))
                return (int) obj;
            if (typeof(string).IsAssignableFrom(type))
            {
                var s = (string) obj;
                if (string.IsNullOrEmpty(s))
                    return 0;

                return System.Convert.ToInt32(s);
            }
            if (typeof(float).IsAssignableFrom(type))
                return (int) ((float) obj);
            if (typeof(bool).IsAssignableFrom(type))
                return ((bool) obj) ? 1 : 0;

            return System.Convert.ToInt32(obj);
        }
        catch { }

        return 0;
    }

    /// <summary>
    /// Follows the same rules as ToInt. A boxed int is not an Int64 here, so it reaches
    /// Convert.ToInt64, which widens it without loss.
    /// </summary>
    public static Int64 ToInt64(object obj)
    {
        if (obj == null)
            return 0;

        try
        {

            var type = obj.GetType();

            if (obj == DBNull.Value)
                return 0;
            if (typeof(Int64).IsAssignableFrom(type))
                return (Int64) obj;
            if (typeof(string).IsAssignableFrom(type))
            {
                var s = (string) obj;
                if (string.IsNullOrEmpty(s))
                    return 0;

                return System.Convert.ToInt64(s);
            }
            if (typeof(float).IsAssignableFrom(type))
                return (Int64) ((float) obj);
            if (typeof(bool).IsAssignableFrom(type))
                return ((bool) obj) ? 1 : 0;

            return System.Convert.ToInt64(obj);
        }
        catch { }

        return 0;
    }

    /// <summary>
    /// Follows the same pattern for UInt64, so a negative string such as "-1" overflows in
    /// Convert.ToUInt64 and yields 0.
    /// </summary>
    public static UInt64 ToUInt64(object obj)
    {
        if (obj == null)
            return 0;

        try
        {

            var type = obj.GetType();

            if (obj == DBNull.Value)
                return 0;
            if (typeof(UInt64).IsAssignableFrom(type))
                return (UInt64) obj;
            if (typeof(string).IsAssignableFrom(type))
            {
                var s = (string) obj;
                if (string.IsNullOrEmpty(s))
                    return 0;

                return System.Convert.ToUInt64(s);
            }
            if (typeof(float).IsAssignableFrom(type))
                return (UInt64) ((float) obj);
            if (typeof(bool).IsAssignableFrom(type))
                return (ulong)(((bool) obj)?1:0);

            return System.Convert.ToUInt64(obj);
        }
        catch { }

        return 0;
    }

    /// <summary>
    /// Strings are parsed with Convert.ToSingle in the current culture, so the decimal separator
    /// must match that culture. A NaN or infinite result becomes 0f.
    /// </summary>
    public static float ToFloat(object obj)
    {
        if (obj == null)
            return 0f;

        try
        {

            var type = obj.GetType();

            if (obj == DBNull.Value)
                return 0f;
            if (typeof(float).IsAssignableFrom(type))
                return (float) obj;
            if (typeof(string).IsAssignableFrom(type))
            {
                var s = (string) obj;
                if (string.IsNullOrEmpty(s))
                    return 0f;

                var v = System.Convert.ToSingle(s);
                if (float.IsInfinity(v))
                    return 0f;
                if (float.IsNaN(v))
                    return 0f;
                if (float.IsNegativeInfinity(v))
                    return 0f;
                if (float.IsPositiveInfinity(v))
                    return 0f;

                return v;
            }
            if (typeof(int).IsAssignableFrom(type))
                return (int)obj;
            if (typeof(bool).IsAssignableFrom(type))
                return (bool) obj ? 1f: 0f;
            // SqlMoney and decimal pass through decimal to float, which keeps only about seven
            // significant digits.
            if (typeof(System.Data.SqlTypes.SqlMoney).IsAssignableFrom(type))
                return System.Convert.ToSingle(((System.Data.SqlTypes.SqlMoney) obj).ToDecimal());
            if (typeof(decimal).IsAssignableFrom(type))
                return System.Convert.ToSingle((decimal)obj);

            return System.Convert.ToSingle(obj);
        }
        catch { }

        return 0f;
    }

    /// <summary>
    /// Strings are trimmed and upper-cased first, so " yes " is true and "No" is false. Other text,
    /// such as "Y", reaches Convert.ToBoolean, which throws, and the catch returns false.
    /// </summary>
    public static bool ToBool(object obj)
    {
        if (obj == null)
            return false;

        try
        {

            var type = obj.GetType();

            if (obj == DBNull.Value)
                return false;
            if (typeof(string).IsAssignableFrom(type))
            {
                var s = ((string) obj).Trim().ToUpper();

                if (string.IsNullOrEmpty(s))
                    return false;
                if (s == "1" || s == "TRUE" || s == "YES")
                    return true;
                if (s == "0" || s == "FALSE" || s == "NO")
                    return false;

                return System.Convert.ToBoolean(s);
            }
            // Numbers are true for any nonzero value, so 2 and 0.5f both give true.
            if (typeof(int).IsAssignableFrom(type))
                return System.Convert.ToBoolean((int) obj);
            if (typeof(float).IsAssignableFrom(type))
                return System.Convert.ToBoolean((float) obj);
            if (typeof(bool).IsAssignableFrom(type))
                return (bool) obj;

            return System.Convert.ToBoolean(obj);
        }
        catch { }

        return false;
    }

    /// <summary>
    /// DateTime values pass through, and strings are parsed by Convert.ToDateTime in the current
    /// culture. Null, DBNull, empty strings and unparsable text give DateTime.MinValue.
    /// </summary>
    public static DateTime ToDateTime(object obj)
    {
        if (obj == null)
            return DateTime.MinValue;

        try
        {

            var type = obj.GetType();

            if (obj == DBNull.Value)
                return DateTime.MinValue;
            if (typeof(DateTime).IsAssignableFrom(type))
                return (DateTime) obj;
            if (typeof(string).IsAssignableFrom(type))
            {
                var s = (string) obj;
                if (string.IsNullOrEmpty(s))
                    return DateTime.MinValue;

                return System.Convert.ToDateTime(s);
            }

            System.Convert.ToDateTime(obj);
        }
        catch { }

        return DateTime.MinValue;
    }

    /// <summary>
    /// Convert from an object to a standard type
    /// SafeConvert intended to be a bridge between type representations from different systems
    /// </summary>
    public static object Convert(Type type, object obj)
    {
        // A value already assignable to the target is returned as is, so Convert(typeof(string), "
        // a ") keeps its spaces, unlike ToString.
        if(obj != null && type.IsAssignableFrom(obj.GetType()))
            return obj;

        // Null or blank input gives the enum's zero value through Activator.CreateInstance. Names
        // are parsed case-insensitively, and a name that fails to parse also falls back to the
        // zero value.
        if (type.IsEnum) 
        {
            try
            {
                if (string.IsNullOrEmpty(ToString(obj)))
                    return Activator.CreateInstance(type);   
                return Enum.Parse(type, ToString(obj),true);
            }
            catch
            {
                return Activator.CreateInstance(type);
            }   
        }
        else if (type == typeof(string)) {
            return SafeConvert.ToString(obj);
        }
        else if (type == typeof(int) || type == typeof(int?)) {
            return SafeConvert.ToInt(obj);
        }
        else if (type == typeof(decimal) || type == typeof(decimal?)) {
            // Decimal goes through ToFloat, so only float precision survives: 1234567.89 comes
            // back near 1234568.
            return (decimal)SafeConvert.ToFloat(obj);
        }
        else if (type == typeof(float) || type == typeof(float?)) {
            return SafeConvert.ToFloat(obj);
        }
        else if (type == typeof(bool) || type == typeof(bool?)) {
            return SafeConvert.ToBool(obj);
        }
        else if (type == typeof(DateTime) || type == typeof(DateTime?)) {
            return SafeConvert.ToDateTime(obj);
        }
        else if (type == typeof(char) || type == typeof(char?)) {
            // Takes the first character of the trimmed text. Empty input returns null, even when
            // the target is the non-nullable char.
            string o = SafeConvert.ToString(obj);
            if (o.Length > 0) {
                return o[0];
            }
            return null;
        }
        else
        {
            // Types with no branch, such as long or double, throw here unless the value was
            // already of that type. Unlike the ToX helpers, this method does not swallow the
            // error.
            throw new Exception("Unsupported SafeConvert Type: " + type.ToString() + ".");
        }
    }
    
    #region Formatters
    
    /// <summary>
    /// Ten characters such as "0123456789" become "(012)345-6789". With eleven characters the first
    /// is dropped, so "10123456789" gives the same result. Other lengths come back unchanged. The
    /// characters are not checked to be digits, and a null number throws inside the try and returns
    /// "".
    /// </summary>
    public static string FormatPhoneNumber(string phoneNumber)
    {
        var ret = "";
        try
        {
            if (phoneNumber.Length == 10)
            {
                var a = phoneNumber.Substring(0, 3);
                var b = phoneNumber.Substring(3, 3);
                var c = phoneNumber.Substring(6, 4);

                ret = "(" + a + ")" + b + "-" + c;                 
            }
            else if (phoneNumber.Length == 11)
            {                 
                var a = phoneNumber.Substring(1, 3);
                var b = phoneNumber.Substring(4, 3);
                var c = phoneNumber.Substring(7, 4);

                ret = "(" + a + ")" + b + "-" + c;
            }
            else
            {
                ret = phoneNumber;
            }
        }
        catch 
        {
        }
        
        return ret;
    }

    /// <summary>
    /// Joins the non-blank parts, trimmed, as "city, state zip". ("Town", "ST", "12345") gives
    /// "Town, ST 12345", a blank state gives "Town 12345", and all-blank input gives an empty
    /// string.
    /// </summary>
    public static string FormatCityStateZip(string city, string state, string zip)
    {
        var ret = string.Empty;
        
        if (!string.IsNullOrWhiteSpace(city))
        {
            ret = city.Trim();
        }

        if (!string.IsNullOrWhiteSpace(state))
        {
            if (!string.IsNullOrEmpty(ret))
            {
                ret = string.Format("{0}, {1}", ret, state.Trim());
            }
            else
            {
                ret = state.Trim();
            }
        }

        if (!string.IsNullOrWhiteSpace(zip))
        {
            if (!string.IsNullOrEmpty(ret))
            {
                ret = string.Format("{0} {1}", ret, zip.Trim());
            }
            else
            {
                ret = zip.Trim();
            }
        }

        return ret;
    }

    #endregion
}
