/*
 * Parses text into key/value pairs. The constructor runs Parse, which splits the text into
 * segments and splits each nonempty segment again, with a limit, into a key and an optional value.
 * Pairs are kept in source order in one list and also grouped by key in a dictionary, and every
 * lookup reads those two collections. GetValue parses text and returns its first value in one
 * call.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal class KeyValueListParser
	{
		internal readonly string sourceText;

		private List<KeyValuePair<string, string>> pairs;

		private Dictionary<string, List<KeyValuePair<string, string>>> pairsByKey;

		internal KeyValueListParser() : this((string)null)
		{
		}

		internal KeyValueListParser(string text)
		{
			sourceText = text;
			pairs = new List<KeyValuePair<string, string>>();
			pairsByKey = new Dictionary<string, List<KeyValuePair<string, string>>>();
			Parse(text);
		}

		internal static string GetValue(string text, string key)
		{
			return new KeyValueListParser(text).GetFirstValue(key);
		}

		/// <summary>
		/// A null key returns every pair in order. An unknown key returns a new empty list. A known
		/// key returns the parser's own stored list, so editing it changes later lookups.
		/// </summary>
		internal List<KeyValuePair<string, string>> GetAll(string key)
		{
			if (key != null)
			{
				if (pairsByKey.ContainsKey(key))
				{
					return pairsByKey[key];
				}
				return new List<KeyValuePair<string, string>>();
			}
			return pairs;
		}

		internal string GetFirstValue(string key)
		{
			if (key == null)
			{
				throw new ArgumentNullException();
			}
			List<KeyValuePair<string, string>> list = GetAll(key);
			// An absent key gives an empty string, not null.
			if (list.Count == 0)
			{
				return string.Empty;
			}
			return list[dttmln.egwpxv(0)].Value.Trim();
		}

		private void Parse(string text)
		{
			pairs.Clear();
			pairsByKey.Clear();
			if (text == null)
			{
				return;
			}
			string[] parts = text.Split(new char[]
			{
				(char)dttmln.egwpxv(46)
			});
			for (int index = dttmln.egwpxv(0); index < parts.Length; index += dttmln.egwpxv(2))
			{
				string part = parts[index];
				if (part.Length == 0)
				{
					continue;
				}
				string[] keyAndValue = part.Split(new char[]
				{
					(char)dttmln.egwpxv(112)
				}, dttmln.egwpxv(5));
				if (keyAndValue.Length == 0)
				{
					continue;
				}
				// Keys are trimmed and lowercased, and the dictionary compares case-sensitively,
				// so lookups only match lowercase keys; values stay untrimmed here and are trimmed
				// only in GetFirstValue.
				KeyValuePair<string, string> keyValuePair = new KeyValuePair<string, string>(keyAndValue[dttmln.egwpxv(0)].Trim().ToLowerInvariant(), (keyAndValue.Length < dttmln.egwpxv(5)) ? "" : keyAndValue[dttmln.egwpxv(2)]);
				pairs.Add(keyValuePair);
				List<KeyValuePair<string, string>> list;
				if (!pairsByKey.TryGetValue(keyValuePair.Key, out list))
				{
					list = new List<KeyValuePair<string, string>>();
					pairsByKey.Add(keyValuePair.Key, list);
				}
				list.Add(keyValuePair);
			}
		}
	}
}
