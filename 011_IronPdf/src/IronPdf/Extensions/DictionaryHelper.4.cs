/*
 * Looks the key up with TryGetValue and returns the caller's default, or default(TValue), when the
 * key is absent.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class DictionaryHelper
    {
        public static TValue GetValueOrDefault<TKey, TValue>(
            Dictionary<TKey, TValue> dictionary,
            TKey key,
            TValue defaultValue = default(TValue))
            where TKey : class
        {
            TValue local;
            return dictionary.TryGetValue(key, out local) ? local : defaultValue;
        }
    }
}
