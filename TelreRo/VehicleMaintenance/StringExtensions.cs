using System;
using System.Linq;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// Provides extension methods on strings that allow us to mimic VB6's built in functions
    /// which no longer exist in .NET
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Converts a string to an integer. Many VB calculations were in double format and
        /// the databases expected integers. If the string cannot be parsed into an integer,
        /// but is a decimal value, try to round the value before throwing an exception. Failing
        /// that, set the value to <paramref name="defaultValue"/>.
        /// </summary>
        /// <param name="value">Value parsed into an integer</param>
        /// <param name="throwErrorIfUnParsable">If value cannot be parsed as a number, throw an error or set to default</param>
        /// <param name="defaultValue">Default value to use if conversion is not possible</param>
        /// <returns>Integer version of <paramref name="value"/></returns>
        /// <exception cref="ApplicationException">Thrown if string cannot be converted to an integer</exception>
        public static int ParseToInt(this string value, bool throwErrorIfUnParsable, int defaultValue = 0)
        {
            int result = 0;
            // Math.Round rounds half to even: "2.5" gives 2 and "3.5" gives 4. A rounded value
            // outside the Int32 range throws OverflowException rather than ApplicationException.
            decimal decimalResult;
            // Integer styles reject separators, so "1,234" fails here and, in a culture with ","
            // as group separator, becomes 1234 below. A null value fails here and then throws
            // NullReferenceException at Contains.
            if (Int32.TryParse(value, out result))
                return result;
            else if ((value.Contains(".") || value.Contains(",")) && Decimal.TryParse(value, out decimalResult))
                return Convert.ToInt32(Math.Round(decimalResult, 0));
            else
            {
                // Also reached for numbers with neither "." nor ",", such as "1e3".
                if (throwErrorIfUnParsable)
                    throw new ApplicationException("Cannot parse: " + value + " to an integer.");
                else
                    return defaultValue;
            }
        }
        /// <summary>
        /// Converts a string to an integer. Many VB calculations were in double format and
        /// the databases expected integers. If the string cannot be parsed into an integer,
        /// but is a decimal value, try to round the value before throwing an exception. 
        /// </summary>
        /// <param name="value">Value parsed into an integer</param>
        /// <param name="throwErrorIfUnParsable">If value cannot be parsed as a number, throw an error or set to default</param>
        /// <param name="defaultValue">Default value to use if conversion is not possible</param>
        /// <returns>Int64 version of <paramref name="value"/></returns>
        /// <exception cref="ApplicationException">Thrown if string cannot be converted to an integer</exception>
        public static Int64 ParseToInt64(this string value, bool throwErrorIfUnParsable, int defaultValue = 0)
        {
            Int64 result = 0;
            decimal decimalResult;
            // Same rules as ParseToInt, over the Int64 range.
            if (Int64.TryParse(value, out result))
                return result;
            else if ((value.Contains(".") || value.Contains(",")) && Decimal.TryParse(value, out decimalResult))
                return Convert.ToInt64(Math.Round(decimalResult, 0));
            else
            {
                if (throwErrorIfUnParsable)
                    throw new ApplicationException("Cannot parse: " + value + " to an integer.");
                else
                    return defaultValue;
            }
        }
    }
}
