/*
 * Returns the dictionary's value for a key, or the given fallback when the key is missing; a null
 * key throws from TryGetValue.
 */
#pragma warning disable


namespace IronPdf.Extensions
{

    internal static class DictionaryLookup
    {
        public static TValue GetValueOrDefault<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue))
            where TKey : class
        {
            TValue value;
            if ((!dictionary.TryGetValue(key, out value) ? 0 : 1) == 0)
            {
                return defaultValue;
            }

            return value;
        }
    }
}
