/*
 * Converts numeric text to a long, returning the default for blank input or anything other than
 * signed digits with an optional fraction.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace System
{
    public static class StringExtentions
    {
        public static long ToLong(this string text, long defaultValue = 0)
        {
            if (string.IsNullOrWhiteSpace(text) || !Regex.IsMatch(text, @"^[+-]?\d+(\.\d+)?$", RegexOptions.Compiled))
                return defaultValue;

            // The cast truncates toward zero, so "-3.9" gives -3.
            return (long)decimal.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
