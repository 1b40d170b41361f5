using System.Globalization;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("LorviBex.VSPackage.Tests")]

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Work item keys.
    /// </summary>
    static class Items
    {
        /// <summary>
        /// Splits an item key such as "12-345" into its system ID (12) and item ID (345). Both are
        /// null unless the key is two unsigned numbers joined by one hyphen.
        /// </summary>
        public static void GetIDParts(string key, out int? systemID, out int? itemID)
        {
            systemID = null;
            itemID = null;

            var parts = (key ?? string.Empty).Split('-');
            int system, item;
            if (parts.Length == 2
                && int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out system)
                && int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out item))
            {
                systemID = system;
                itemID = item;
            }
        }
    }
}
