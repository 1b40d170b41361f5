/*
 * Checks that Items.GetIDParts splits a key such as "12-345" into a system ID of 12 and an item ID
 * of 345, and gives null for both when the key is not of that form.
 */
using LorviBex.LorviBex_VSPackage;
using Xunit;

namespace LorviBex.VSPackage.Tests
{
    public class ItemsTests
    {
        [Fact]
        public void KeySplitsIntoSystemAndItemID()
        {
            int? systemID, itemID;
            Items.GetIDParts("12-345", out systemID, out itemID);
            Assert.Equal(12, systemID);
            Assert.Equal(345, itemID);
        }

        /// <summary>
        /// Each case breaks the form in one way: null, no dash, two dashes, letters, a leading
        /// plus, or an item part too large for int.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("12345")]
        [InlineData("1-2-3")]
        [InlineData("ab-345")]
        [InlineData("+12-345")]
        [InlineData("12-99999999999")]
        public void KeyNotOfThatFormGivesNulls(string key)
        {
            int? systemID, itemID;
            Items.GetIDParts(key, out systemID, out itemID);
            Assert.Null(systemID);
            Assert.Null(itemID);
        }
    }
}
