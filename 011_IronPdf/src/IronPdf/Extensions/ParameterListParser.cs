/*
 * Parses a delimited text of name/value parameters once, in the constructor, into an ordered list
 * and a per-name index. Callers can read all entries, the entries for one name, or the first value
 * for a name. Names are trimmed and lowercased invariantly when stored, but lookups use the name
 * exactly as passed, so callers must pass lowercase names to match. Values keep their whitespace
 * until GetValue trims them.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class ParameterListParser
	{
		internal readonly string Text;

		/// <summary>
		/// Holds every parsed entry in text order, duplicates included.
		/// </summary>
		private List<KeyValuePair<string, string>> parameters;

		/// <summary>
		/// Holds the same entries grouped by stored name, with each group in text order.
		/// </summary>
		private Dictionary<string, List<KeyValuePair<string, string>>> parametersByName;

		internal ParameterListParser()
			: this(null)
		{
		}

		internal ParameterListParser(string text)
		{
			Text = text;
			parameters = new List<KeyValuePair<string, string>>();
			parametersByName = new Dictionary<string, List<KeyValuePair<string, string>>>();
			Parse(text);
		}

		/// <summary>
		/// Builds a throwaway parser just to read one value, so each call parses the whole text
		/// again.
		/// </summary>
		internal static string GetValue(string text, string name)
		{
			ParameterListParser parser = new ParameterListParser(text);
			return parser.GetValue(name);
		}

		internal List<KeyValuePair<string, string>> GetParameters(string name)
		{
			if (name == null)
			{
				// A null name returns the internal list itself, so any change the caller makes
				// alters this parser's state.
				return parameters;
			}
			if (!parametersByName.ContainsKey(name))
			{
				// An unknown name gets a fresh empty list, which is not added to the index.
				return new List<KeyValuePair<string, string>>();
			}
			return parametersByName[name];
		}

		internal string GetValue(string name)
		{
			if (name == null)
			{
				throw new ArgumentNullException();
			}
			List<KeyValuePair<string, string>> list = GetParameters(name);
			if (list.Count == 0)
			{
				return string.Empty;
			}
			// Only the first occurrence of a repeated name counts; later duplicates are ignored
			// here.
			KeyValuePair<string, string> keyValuePair = list[curcik.emplcv(0)];
			return keyValuePair.Value.Trim();
		}

		private void Parse(string text)
		{
			// Parse clears both collections first, so it always rebuilds state from scratch.
			parameters.Clear();
			parametersByName.Clear();
			if (text == null)
			{
				return;
			}
			string[] array = text.Split((char)curcik.emplcv(49));
			int num = curcik.emplcv(0);
			while (num < array.Length)
			{
				string part = array[num];
				// Empty segments, such as those from adjacent or trailing separators, add no
				// entry.
				if (!(part.Length == 0))
				{
					string[] array2 = part.Split(new char[] { (char)curcik.emplcv(112) }, curcik.emplcv(3));
					if (array2.Length != 0)
					{
						// A part that splits into too few pieces still stores its name, with an
						// empty value.
						KeyValuePair<string, string> keyValuePair = new KeyValuePair<string, string>(array2[curcik.emplcv(0)].Trim().ToLowerInvariant(), (array2.Length >= curcik.emplcv(3)) ? array2[curcik.emplcv(1)] : "");
						parameters.Add(keyValuePair);
						// A repeated name appends to its existing group instead of replacing it,
						// keeping text order.
						if (!parametersByName.TryGetValue(keyValuePair.Key, out var value))
						{
							value = new List<KeyValuePair<string, string>>();
							parametersByName.Add(keyValuePair.Key, value);
						}
						value.Add(keyValuePair);
					}
				}
				num += curcik.emplcv(1);
			}
		}
	}
}
