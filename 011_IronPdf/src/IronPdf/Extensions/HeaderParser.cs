using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Parses header text into key/value pairs.
	/// </summary>
	internal class HeaderParser
	{
		/// <summary>
		/// Headers text.
		/// </summary>
		internal readonly string Headers;

		/// <summary>
		/// List of Key/Value pairs.
		/// </summary>
		private List<KeyValuePair<string, string>> allHeaders;

		/// <summary>
		/// Header dictionary.
		/// </summary>
		private Dictionary<string, List<KeyValuePair<string, string>>> headersByKey;

		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderParser" /> class.
		/// </summary>
		internal HeaderParser()
			: this(null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderParser" /> class.
		/// </summary>
		/// <param name="headers">The headers.</param>
		internal HeaderParser(string headers)
		{
			Headers = headers;

			headersByKey = new Dictionary<string, List<KeyValuePair<string, string>>>();
			allHeaders = new List<KeyValuePair<string, string>>();
			this.Parse(headers);
		}

		/// <summary>
		/// Gets the value of header.
		/// </summary>
		/// <param name="headers">The headers.</param>
		/// <param name="key">The key.</param>
		/// <returns>Value of header.</returns>
		internal static string GetHeaderValue(string headers, string key)
		{
			HeaderParser resolver = new HeaderParser(headers);
			return resolver.GetValue(key);
		}

		/// <summary>
		/// Gets the headers of given key, or all headers when the key is null.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>List of values for key.</returns>
		internal List<KeyValuePair<string, string>> GetHeaders(string key)
		{
			if (key == null)
			{
				return this.allHeaders;
			}
			else if (headersByKey.ContainsKey(key))
			{
				return headersByKey[key];
			}

			return new List<KeyValuePair<string, string>>();
		}

		/// <summary>
		/// Gets the value of header.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>Value of header.</returns>
		internal string GetValue(string key)
		{
			if (key == null)
			{
				throw new System.ArgumentNullException();
			}

			List<KeyValuePair<string, string>> headerValues = this.GetHeaders(key);
			if (headerValues.Count == 0)
			{
				return string.Empty;
			}

			KeyValuePair<string, string> keyValuePair = headerValues[0];
			return keyValuePair.Value.Trim();
		}

		/// <summary>
		/// Parses the headers.
		/// </summary>
		/// <param name="headers">The headers string.</param>
		private void Parse(string headers)
		{
			this.allHeaders.Clear();
			this.headersByKey.Clear();
			if (headers == null)
			{
				return;
			}

			string[] splitted = headers.Split(new char[] { (char)kbljmm.ohbdnm(69) });
			for (int i = 0; i < splitted.Length; i++)
			{
				string row = splitted[i];

				if (row.Length == 0)
				{
					continue;
				}

				string[] keyValue = row.Split(new char[] { ':' }, 2);
				if (keyValue.Length == 0)
				{
					continue;
				}

				// Add to collection
				KeyValuePair<string, string> kvp = new KeyValuePair<string, string>(keyValue[0].Trim().ToLowerInvariant(), keyValue.Length < 2 ? "" : keyValue[1]);
				allHeaders.Add(kvp);

				List<KeyValuePair<string, string>> sameKeyHeaders;
				if (!headersByKey.TryGetValue(kvp.Key, out sameKeyHeaders))
				{
					sameKeyHeaders = new List<KeyValuePair<string, string>>();
					headersByKey.Add(kvp.Key, sameKeyHeaders);
				}

				sameKeyHeaders.Add(kvp);
			}
		}
	}
}
