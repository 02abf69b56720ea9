using System.Collections.Specialized;
using System.Text.RegularExpressions;


namespace Iron.Pdf.Extensions
{
	/// <summary>
	/// Helps with core string manipulation routines that combine JavaScript appropriate.
	/// </summary>
	internal static class yoxoke
	{
		private const string KeyValuePattern = "(.*){([^{}]+(?=}))";

		/// <summary>
		/// Combines the key-value pairs found in two strings into one string. Values of keys
		/// found in the second string replace those of the first.
		/// </summary>
		/// <param name = "first">The first string holding key-value pairs.</param>
		/// <param name = "second">The second string holding key-value pairs.</param>
		/// <returns>
		/// A string that holds every key once, with its last value.
		/// </returns>
		public static string clqnax(string first, string second)
		{
			// An ordered dictionary keeps each key at the position of its first appearance, while
			// later assignments only replace its value.
			OrderedDictionary orderedDictionary = new OrderedDictionary();
			MatchCollection matchCollection = Regex.Matches(first, yoxoko.ivmygw(199336));
			foreach (Match item in matchCollection)
			{
				Group keyGroup = item.Groups[yoxokp.ivmygz(0)];
				Group valueGroup = item.Groups[yoxokp.ivmygz(4)];
				orderedDictionary[keyGroup.Value.Trim()] = valueGroup.Value.Trim();
			}
			// The second string is parsed after the first, so its values win for shared keys. Keys
			// found only in the second string are appended after the first string's keys.
			matchCollection = Regex.Matches(second, yoxoko.ivmygw(199336));
			foreach (Match item2 in matchCollection)
			{
				Group keyGroup2 = item2.Groups[yoxokp.ivmygz(0)];
				Group valueGroup2 = item2.Groups[yoxokp.ivmygz(4)];
				orderedDictionary[keyGroup2.Value.Trim()] = valueGroup2.Value.Trim();
			}
			string result = string.Empty;
			foreach (object key in orderedDictionary.Keys)
			{
				result = result + key + yoxoko.ivmygw(199284) + orderedDictionary[key] + yoxoko.ivmygw(199288);
			}
			// The trailing separator whitespace is trimmed. When neither string yields a match,
			// the result is empty.
			return result.TrimEnd();
		}
	}
}
