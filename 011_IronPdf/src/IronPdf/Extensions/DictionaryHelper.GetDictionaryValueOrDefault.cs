/*
 * Looks up a key with ContainsKey and returns its stored value. When the key is absent it returns
 * default(TValue), which is null for reference types and zero-like for value types.
 */
using System.Collections.Generic;
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
namespace IronPdf.Extensions
{
    static partial class DictionaryHelper
    {
        public static TValue GetDictionaryValueOrDefault<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key)
          where TKey : class
        {
            // The class constraint still allows a null key, and Dictionary.ContainsKey throws
            // ArgumentNullException on null, so callers must pass a non-null key.
            bool found = dictionary.ContainsKey(key);
            if (!found)
                return default(TValue);
            return dictionary[key];
        }
    }
}
