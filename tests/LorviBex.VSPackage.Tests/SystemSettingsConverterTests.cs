/*
 * Checks the SystemSettingsConverter getters. Null or empty text gives null from every getter, and
 * so does text that is no number or date. Numbers and dates are read by invariant rules whatever
 * the thread culture is. For booleans, only certain words count as true and any other text gives
 * false.
 */
using System;
using System.Globalization;
using System.Threading;
using LorviBex.LorviBex_VSPackage;
using Xunit;

namespace LorviBex.VSPackage.Tests
{
    public class SystemSettingsConverterTests
    {
        [Fact]
        public void EmptyOrNullInputGivesNull()
        {
            foreach (var value in new[] { null, "" })
            {
                Assert.Null(SystemSettingsConverter.GetIntValue(value));
                Assert.Null(SystemSettingsConverter.GetDecimalValue(value));
                Assert.Null(SystemSettingsConverter.GetDateTimeValue(value));
                Assert.Null(SystemSettingsConverter.GetBoolValue(value));
            }
        }

        [Fact]
        public void NumbersAndDatesParseInvariantWhateverTheUserCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE the comma is the decimal mark and dates are day first. Only invariant
            // parsing turns "1,234" into 1234, "1.5" into 1.5 and "03/04/2020" into March 4, where
            // de-DE would give April 3.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(1234, SystemSettingsConverter.GetIntValue("1,234"));
                Assert.Equal(1.5m, SystemSettingsConverter.GetDecimalValue("1.5"));
                Assert.Equal(new DateTime(2020, 3, 4), SystemSettingsConverter.GetDateTimeValue("03/04/2020"));
            }
            finally
            {
                // Restores the culture even when an assertion throws, so later code on this thread
                // is not left in de-DE.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TextThatIsNoValueGivesNull()
        {
            Assert.Null(SystemSettingsConverter.GetIntValue("abc"));
            Assert.Null(SystemSettingsConverter.GetDecimalValue("abc"));
            Assert.Null(SystemSettingsConverter.GetDateTimeValue("abc"));
        }

        [Fact]
        public void OnlyOneYesOrTrueIsTrueAnyOtherTextIsFalse()
        {
            // "1", "yes" and "true" count as true in any letter case.
            foreach (var value in new[] { "1", "yes", "YES", "true", "True" })
                Assert.True(SystemSettingsConverter.GetBoolValue(value));
            // Unknown text such as "y" or "2" gives false, not null; only null or empty input
            // gives null.
            foreach (var value in new[] { "0", "no", "false", "y", "2" })
                Assert.False(SystemSettingsConverter.GetBoolValue(value));
        }
    }
}
