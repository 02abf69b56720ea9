/*
 * Splits semicolon-separated text into key/value entries. It keeps them both in source order and
 * grouped per key, and both collections hold the same entries. Parsing runs once, in the
 * constructor, so lookups only read the stored lists. GetFirstValue goes through GetEntries and
 * trims the first match, and the static GetValue builds a parser for a single lookup.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class KeyValueListParser
    {
        internal readonly string RawText;
        private readonly List<KeyValuePair<string, string>> entries;
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> entriesByKey;

        internal KeyValueListParser() : this(null) {
        }

        internal KeyValueListParser(string text) {
            RawText = text;
            entries = new List<KeyValuePair<string, string>>();
            entriesByKey = new Dictionary<string, List<KeyValuePair<string, string>>>();
            Parse(text);
        }

        internal static string GetValue(string text, string key) {
            var parser = new KeyValueListParser(text);
            return parser.GetFirstValue(key);
        }

        internal List<KeyValuePair<string, string>> GetEntries(string key) {
            if (key == null)
            {
                // Hands out the internal ordered list itself, so a caller that changes it changes
                // the parser's state.
                return entries;
            }

            // Keys are stored lowercased, so a mixed-case key finds nothing and gets a new empty
            // list rather than null.
            return entriesByKey.ContainsKey(key) ? entriesByKey[key] : new List<KeyValuePair<string, string>>();
        }

        internal string GetFirstValue(string key) {
            if (key == null)
            {
                throw new ArgumentNullException();
            }

            var matches = GetEntries(key);
            if (matches.Count == 0)
            {
                return string.Empty;
            }
            var first = matches[0];
            return first.Value.Trim();
        }
        private void Parse(string text) {
            entries.Clear();
            entriesByKey.Clear();
            if (text == null) {
                return;
            }
            var segments = text.Split(';');
            foreach (var segment in segments)
            {
                if (segment.Length == 0) 
                {
                    continue;
                }

                // The split yields at most three parts: "max-age 60 s x" gives ["max-age", "60",
                // "s x"].
                var parts = segment.Split(new[] { ' ' }, 3);
                if (parts.Length == 0)
                {
                    continue;
                }
                // The second part becomes the value only when a third part exists. So "max-age 60
                // s" yields value "60", while "path /x" or "name" yields "". A segment that starts
                // with a space, such as " b 2 y", splits to ["", "b", "2 y"] and gets key "" with
                // value "b".
                var entry = new KeyValuePair<string, string>(parts[0].Trim().ToLowerInvariant(), parts.Length < 3 ? "" : parts[1]);
                entries.Add(entry);
                List<KeyValuePair<string, string>> keyEntries;
                if (!entriesByKey.TryGetValue(entry.Key, out keyEntries))
                {
                    keyEntries = new List<KeyValuePair<string, string>>();
                    entriesByKey.Add(entry.Key, keyEntries);
                }
                keyEntries.Add(entry);
            }
        }
    }
}
