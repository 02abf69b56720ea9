/*
 * Keeps one shared cache instance with a dictionary of entries keyed by strings, where each key
 * joins a name with markers for two flag bits.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionCache
    {
        private readonly Dictionary<string, wwblpt>
            entries = new Dictionary<string, wwblpt>();

        private ExtensionCache()
        {
        }

        internal static ExtensionCache Instance { get => ExtensionCache.instance; }

        /// <summary>
        /// Each bit is tested by masking the flags and comparing the result with zero, and the two
        /// booleans go to the string overload.
        /// </summary>
        private static string BuildKey(string name, wwbloc flags)
        => ExtensionCache.BuildKey(name: name,
                             first: (uint)((int)flags & wwbpct.dulxbi(1)) > (uint)wwbpct.dulxbi(0),
                             second: (uint)((int)flags & wwbpct.dulxbi(2)) > (uint)wwbpct.dulxbi(0));
        /// <summary>
        /// A separator follows the name, and then one suffix is added for each true flag, so the
        /// same name with different flags gives different keys.
        /// </summary>
        private static string BuildKey(string name, bool first, bool second) => name + wwbpcs.dulxbi(436394) +
                   ((first == false ? 0 : 1) != 0 ? wwbpcs.dulxbi(436388) : string.Empty) + ((second == false ? 0 : 1) != 0 ? wwbpcs.dulxbi(436390) : string.Empty);
        /// <summary>
        /// Created once when the type initializes, and returned by Instance.
        /// </summary>
        internal static ExtensionCache instance = new ExtensionCache();
    }
}
