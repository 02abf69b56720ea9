/*
 * Parses a text into key/value pairs once, at construction, and keeps each pair twice: in arrival
 * order in one list, and grouped by key in a dictionary. GetPairs reads either view. GetValue
 * returns the trimmed value of one pair under a key, or an empty string when there is none.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class KeyValueParser
	{
		internal readonly string Text;

		private List<KeyValuePair<string, string>> pairs;
		private Dictionary<string, List<KeyValuePair<string, string>>> pairsByKey;

		internal KeyValueParser() : this(null)
		{
		}

		internal KeyValueParser(string text)
		{
			this.Text = text;
			this.pairs = new List<KeyValuePair<string, string>>();
			this.pairsByKey = new Dictionary<string, List<KeyValuePair<string, string>>>();
			this.Parse(text);
		}

		internal static string GetValue(string text, string key)
		{
			KeyValueParser parser = new KeyValueParser(text);
			return parser.GetValue(key);
		}

		internal List<KeyValuePair<string, string>> GetPairs(string key)
		{
            // A null key selects every pair. The list returned here, and the one returned for a
            // found key, is the parser's own, so changing it changes later lookups.
            if (key != null)
            {
                // Keys are stored lower-cased and matched exactly, so a key with upper-case
                // letters finds nothing.
                if (this.pairsByKey.ContainsKey(key))
                {
                    return this.pairsByKey[key];
                }
                return new List<KeyValuePair<string, string>>();
            }
            return this.pairs;
        }

		internal string GetValue(string key)
		{
            if (key == null)
            {
                // Null is rejected because GetPairs would otherwise treat it as a request for
                // every pair.
                throw new ArgumentNullException();
            }
            List<KeyValuePair<string, string>> list = this.GetPairs(key);
            if (list.Count != 0)
            {
                KeyValuePair<string, string> keyValuePair = list[ctcrst.rxbajm(0)];
                return keyValuePair.Value.Trim();
            }
            return string.Empty;
        }

		private void Parse(string text)
		{
            // Clearing first leaves only pairs from this text; null text, as from the default
            // constructor, yields no pairs.
            this.pairs.Clear();
            this.pairsByKey.Clear();
            if (text == null)
            {
                return;
            }
            string[] array = text.Split(new char[]
            {
                (char)ctcrst.rxbajm(69)
            });
            for (int index = ctcrst.rxbajm(0); index < array.Length; index += ctcrst.rxbajm(1))
            {
                string part = array[index];
                // Empty parts, such as those between two adjacent separators, are skipped.
                if (part.Length != 0)
                {
                    string[] items = part.Split(new char[]
                    {
                        (char)ctcrst.rxbajm(111)
                    }, ctcrst.rxbajm(5));
                    if (items.Length == 0)
                    {
                        continue;
                    }
                    // The key is trimmed and lower-cased. The value keeps its spaces until
                    // GetValue trims it, and is empty when the part split into fewer items than
                    // the limit.
                    KeyValuePair<string, string> keyValuePair = new KeyValuePair<string, string>(items[ctcrst.rxbajm(0)].Trim().ToLowerInvariant(), (items.Length < ctcrst.rxbajm(5)) ? string.Empty : items[ctcrst.rxbajm(1)]);
                    this.pairs.Add(keyValuePair);
                    List<KeyValuePair<string, string>> list;
                    // Duplicate keys are all kept, in arrival order, in both collections.
                    if (!this.pairsByKey.TryGetValue(keyValuePair.Key, out list))
                    {
                        list = new List<KeyValuePair<string, string>>();
                        this.pairsByKey.Add(keyValuePair.Key, list);
                    }
                    list.Add(keyValuePair);
                }
            }
        }
	}
}
