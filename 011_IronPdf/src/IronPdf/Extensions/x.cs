/*
 * Splits a delimited string into key/value pairs indexed by trimmed, lowercased key, with a static
 * helper that parses and reads one key in a single call. Also provides a lazily created message
 * sink, a dictionary lookup that falls back to a default, a multiply-and-XOR string hash, and a
 * license check that turns any exception into a licensing exception.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;




	internal sealed class KeyValueStringParser
	{
		internal readonly string Source;

		/// <summary>
		/// Holds every parsed pair in input order, duplicates included; pairsByKey groups the same
		/// pairs by key.
		/// </summary>
		private List<KeyValuePair<string, string>> allPairs;
		private Dictionary<string, List<KeyValuePair<string, string>>> pairsByKey;


		internal KeyValueStringParser() : this(null)
		{
		}

		internal KeyValueStringParser(string query)
		{
			Source = query;
			allPairs = new List<KeyValuePair<string, string>>();
			pairsByKey = new Dictionary<string, List<KeyValuePair<string, string>>>();
			Parse(query);
		}

		internal static string GetFirstValue(string query, string key)
		{
			KeyValueStringParser dataSet = new KeyValueStringParser(query);
			return dataSet.GetValue(key);
		}

		/// <summary>
		/// A null key returns the internal list itself rather than a copy. Stored keys are
		/// lowercased, so callers must pass lowercase keys to get a match; an unknown key returns a
		/// new empty list.
		/// </summary>
		internal List<KeyValuePair<string, string>> GetPairs(string key)
		{
			if (key == null)
			{
				return allPairs;
			}

			if (pairsByKey.ContainsKey(key))
			{
				return pairsByKey[key];
			}

			return new List<KeyValuePair<string, string>>();
		}

		internal string GetValue(string key)
		{
			if (key == null)
			{
				throw new ArgumentNullException();
			}

			// Yields an empty string when the key has no pairs, and trims the value it returns.
			List<KeyValuePair<string, string>> value = GetPairs(key);

			if (value.Count != 0)
			{
				return value[wxfbbf.ohecwr(0)].Value.Trim();
			}

			return string.Empty;
		}

		private void Parse(string query)
		{
			// Clearing first keeps pairs from an earlier parse from mixing with this one.
			allPairs.Clear();
			pairsByKey.Clear();

			if (query == null)
			{
				return;
			}

			string[] array = query.Split((char)wxfbbf.ohecwr(64));

			for (int index = wxfbbf.ohecwr(0); index < array.Length; index += wxfbbf.ohecwr(1))
			{
				string text = array[index];

				// Empty segments, such as those from adjacent separators, add no pair.
				if (text.Length == 0)
				{
					continue;
				}

				string[] array2 = text.Split(new[] { (char)wxfbbf.ohecwr(108) }, wxfbbf.ohecwr(6));

				if (array2.Length == 0)
				{
					continue;
				}

				// The value stays untrimmed here and is empty when the segment split into fewer
				// parts than the limit.
				KeyValuePair<string, string> keyValuePair = new KeyValuePair<string, string>(array2[wxfbbf.ohecwr(0)].Trim().ToLowerInvariant(), array2.Length < wxfbbf.ohecwr(6) ? "" : array2[wxfbbf.ohecwr(1)]);
				allPairs.Add(keyValuePair);

				// A repeated key appends to its existing list, keeping input order.
				if (!pairsByKey.TryGetValue(keyValuePair.Key, out var value))
				{
					value = new List<KeyValuePair<string, string>>();
					pairsByKey.Add(keyValuePair.Key, value);
				}

				value.Add(keyValuePair);
			}
		}
	}


	internal sealed class MessageSink
	{
		internal static MessageSink instance;

		internal static MessageSink Instance
		{
			get
			{
				if ((instance == null ? 1 : 0) != 0)
				{
					instance = new MessageSink();
				}

				return instance;
			}
		}

		private void Handle(string first, string second)
		{
		}

		public static void Post(string first, string second)
		{
			// Forwards both strings to the shared instance, creating it on first use.
			Instance.Handle(first, second);
		}

		public MessageSink()
		{
		}
	}


	internal static class DictionaryExtensions
	{
		public static TValue GetValueOrDefault<TKey, TValue>(
			  this Dictionary<TKey, TValue> dictionary
			, TKey key
			, TValue defaultValue = default(TValue))
			where TKey : class
		{
			// A null key makes TryGetValue throw ArgumentNullException instead of returning the
			// default.
			if ((!dictionary.TryGetValue(key, out var value) ? 1 : 0) != 0)
			{
				return defaultValue;
			}

			return value;
		}
	}


	internal sealed class StringHash
	{
		internal static uint Compute(string text)
		{
			uint currentHash = default(uint);

			// Null yields 0, while an empty string yields the seed.
			if (text == null)
			{
				return currentHash;
			}

			currentHash = unchecked((uint)wxfbbf.ohecwr(2803));

			for (int index = wxfbbf.ohecwr(0); index < text.Length; index += wxfbbf.ohecwr(1))
			{
				// Each UTF-16 character is XORed in and then multiplied, wrapping modulo 2^32.
				currentHash = unchecked(((uint)text[index] ^ currentHash) * (uint)wxfbbf.ohecwr(2804));
			}

			return currentHash;
		}
	}


	internal static class LicenseValidator
	{
		public static bool Validate(string licenseKey, string productName, Assembly assembly, out string message)
		{
			// Setting message first means the out parameter is assigned even when the call below
			// throws.
			message = "";
			ulong num = default(ulong);

			try
			{
				num = (ulong)wxfbbf.ohecwr(3058);
				return wxeyra.ujeaws(num, licenseKey, productName, assembly, out message);
			}
			catch (Exception ex)
			{
				// Joins any message set so far with the exception text, trimmed. The next line
				// still throws if this call returns.
				IronSoftware.Licenses.Exceptions.LicensingException.Throw((message + wxfbbi.ohecxb("", 60404) + ex.Message).Trim());
				throw new Exception(wxfbbi.ohecxb("", 59867));
			}
		}
	}
}
