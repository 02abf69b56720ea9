/*
 * Parses text made of key=value segments separated by '@' into an ordered list of pairs and a
 * per-key index, so a lookup returns every pair for a key in input order. Parsing happens once, in
 * the constructor. Keys are trimmed and lower-cased, while values are kept as written.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class KeyValueList
    {
        internal readonly string source;
        private List<KeyValuePair<string, string>> pairs;
        /// <summary>
        /// Maps each lower-cased key to its pairs in input order, so a repeated key keeps all its
        /// entries.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> pairsByKey;

        internal KeyValueList() : this(null)
        {
        }

        internal KeyValueList(string text)
        {
            source = text;
            pairs = new List<KeyValuePair<string, string>>();
            pairsByKey = new Dictionary<string, List<KeyValuePair<string, string>>>();
            Parse(text);
        }

        internal static string GetValue(string text, string key)
        {
            var list = new KeyValueList(text);
            return list.GetValue(key);
        }

        /// <summary>
        /// A null key returns all pairs, and an unknown key returns a new empty list. Keys are
        /// matched exactly as given, so callers must pass lower-case text to find anything.
        /// </summary>
        internal List<KeyValuePair<string, string>> GetPairs(string key)
        {
            return key != null
                       ? (pairsByKey.ContainsKey(key) ? pairsByKey[key]
                              : (new List<KeyValuePair<string, string>>()))
                       : pairs;
        }

        internal string GetValue(string key)
        {
            if (key == null)
            {
                throw new ArgumentNullException();
            }
            var found = GetPairs(key);
            // When a key repeats, the first pair wins: "a=1@A=2" gives "1" for key "a". A missing
            // key returns an empty string.
            return found.Count != 0 ? found[0].Value.Trim() : string.Empty;
        }

        private void Parse(string text)
        {
            pairs.Clear();
            pairsByKey.Clear();
            if (text == null)
            {
                return;
            }
            var parts = text.Split('@');
            var count = parts.Length;
            for (var i = 0; i < count; i++)
            {
                var part = parts[i];
                if (part.Length == 0)
                {
                    continue;
                }
                // Splitting with a count of 2 keeps any further '=' inside the value. A part with
                // no '=' becomes a key with an empty value.
                var fields = part.Split(new[] { '=' }, 2);
                if (fields.Length == 0)
                {
                    continue;
                }
                KeyValuePair<string, string> pair =
                    new KeyValuePair<string, string>(
                    fields[0].Trim().ToLowerInvariant(), fields.Length < 2 ? "" : fields[1]);
                pairs.Add(pair);
                List<KeyValuePair<string, string>> list;
                if (!pairsByKey.TryGetValue(pair.Key, out list))
                {
                    list = new List<KeyValuePair<string, string>>();
                    pairsByKey.Add(pair.Key, list);
                }
                list.Add(pair);
            }
        }
    }
}
