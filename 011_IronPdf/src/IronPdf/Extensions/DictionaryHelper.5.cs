using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Helper methods.
    /// </summary>
    static class DictionaryHelper
    {
        #region GetValueOrDefault
        /// <summary>
        /// Gets the value associated with the specified key.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The value returned when the key is not found.</param>
        /// <returns>
        /// Value stored on key or default.
        /// </returns>
        public static TValue GetValueOrDefault<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue)) where TKey : class
        {
            TValue output;
            if (dictionary.TryGetValue(key, out output) == false)
                return defaultValue;

            return output;
        }
        #endregion
    }
}
