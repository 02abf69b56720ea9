/*
 * Returns the value stored under key, or the default of TValue when the key is absent. The class
 * constraint allows only reference-type keys.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class esysyo
    {
        public static TValue GetValueOrDefault<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key)
            where TKey : class
        {
            if (dictionary.ContainsKey(key))
                return dictionary[key];
            else
                return default(TValue);
        }
    }
}
