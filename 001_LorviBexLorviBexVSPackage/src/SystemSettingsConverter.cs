/*
 * Converts string setting values into typed values, returning null when the string is null, empty
 * or cannot be parsed. Numbers and dates are parsed with the invariant culture, so results do not
 * depend on the user's regional settings.
 */
using System;
using System.Linq;

namespace LorviBex.LorviBex_VSPackage
{
    static class SystemSettingsConverter
    {
        public static int? GetIntValue(string value)
        {
            int result;
            // NumberStyles.Any accepts group separators, signs and surrounding whitespace, e.g. "
            // 1,234 " gives 1234; values outside the int range make TryParse fail, giving null.
            if (!String.IsNullOrEmpty(value) && Int32.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
            {
                return result;
            }

            return null;
        }

        public static decimal? GetDecimalValue(string value)
        {
            decimal result;
            // With the invariant culture, "1,234.5" gives 1234.5, while "1.234,5" fails and gives
            // null.
            if (!String.IsNullOrEmpty(value) && decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
            {
                return result;
            }

            return null;
        }

        public static DateTime? GetDateTimeValue(string value)
        {
            DateTime result;
            if (!String.IsNullOrEmpty(value) && DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out result))
            {
                return result;
            }

            return null;
        }

        public static bool? GetBoolValue(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Only empty input gives null; any other text that is not "1", "yes" or "true"
                // gives false, e.g. "0" or "2".
                return value.Equals("1") || value.Equals("yes", StringComparison.InvariantCultureIgnoreCase) || value.Equals("true", StringComparison.InvariantCultureIgnoreCase);
            }

            return null;
        }

        public static System.Windows.Media.FontFamily GetFontFamilyValue(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Any non-empty string produces a FontFamily, since the name is not checked
                // against installed fonts here.
                return new System.Windows.Media.FontFamily(value);
            }

            return null;
        }
    }



}
