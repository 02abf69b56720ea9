using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using HtmlAgilityPack;
using System.Security.Cryptography;

namespace IronPdf.Extensions {
    internal static class DictionaryValueLookup {
        /// <summary>
        /// A missing key gives default(TValue). A null key makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public static TValue GetValueOrDefault<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key) where TKey : class {
            return (dictionary.ContainsKey(key)) ? dictionary[key] : default(TValue);
        }
    }

}
