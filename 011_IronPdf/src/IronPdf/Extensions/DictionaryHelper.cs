/*
 * Returns the dictionary's value for a key, or the fallback (default(TValue) unless one is given)
 * when the key is absent.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class DictionaryHelper {
        public static TValue GetValueOrDefault<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, TValue fallback = default) where TKey : class {
            return dictionary.TryGetValue(key, out TValue value) ? value : fallback;
        }
    }
}
