/*
 * Parses a source string into key/value pairs and answers lookups on them. The constructor parses
 * once. It splits the source on one separator character into entries, then splits each entry at
 * the first occurrence of a second character into key and value. Keys are trimmed and lower-cased,
 * and values keep their spacing. Pairs are stored both in input order and grouped by key, so
 * duplicate keys are kept and GetValue returns the first one.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
  internal class KeyValueParser
  {
    internal readonly string Source;
    private List<KeyValuePair<string, string>> pairs;
    /// <summary>
    /// Lists share the same pair instances as the list above, grouped under the lower-cased key, so
    /// a lookup must use lower-case to match.
    /// </summary>
    private Dictionary<string, List<KeyValuePair<string, string>>> pairsByKey;

    internal KeyValueParser()
      : this((string) null)
    {
    }

    internal KeyValueParser(string source)
    {
      this.Source = source;
      this.pairs = new List<KeyValuePair<string, string>>();
      this.pairsByKey = new Dictionary<string, List<KeyValuePair<string, string>>>();
      this.Parse(source);
    }

    internal static string GetValue(string source, string key)
    {
      return new KeyValueParser(source).GetValue(key);
    }

    /// <summary>
    /// A null key returns the live list of every pair. An unknown key returns a fresh empty list,
    /// so callers never get null.
    /// </summary>
    internal List<KeyValuePair<string, string>> GetPairs(string key)
    {
      if (key == null)
        return this.pairs;
      if (this.pairsByKey.ContainsKey(key))
        return this.pairsByKey[key];
      return new List<KeyValuePair<string, string>>();
    }

    /// <summary>
    /// A null key throws here, whereas GetPairs would return all pairs. A key with no pairs yields
    /// an empty string, and only the first pair's value is used, trimmed on read.
    /// </summary>
    internal string GetValue(string key)
    {
      if (key == null)
        throw new ArgumentNullException();
      List<KeyValuePair<string, string>> valueKeyVals = this.GetPairs(key);
      if (valueKeyVals.Count == 0)
        return string.Empty;
      KeyValuePair<string, string> keyValuePair = valueKeyVals[0];
      return keyValuePair.Value.Trim();
    }

    private void Parse(string source)
    {
      this.pairs.Clear();
      this.pairsByKey.Clear();
      if (source == null)
        return;
      char[] pairSeparators = new char[1] { (char) ubepde.sqfaer(69) };
      foreach (string str1 in source.Split(pairSeparators))
      {
        if (!string.IsNullOrEmpty(str1))
        {
          char[] valueSeparators = new char[1] { (char) ubepde.sqfaer(111) };
          // The limit of 2 keeps any later occurrences of the value character inside the value.
          string[] strArray2 = str1.Split(valueSeparators, 2);
          if (strArray2.Length != 0)
          {
            // An entry without the value character gets an empty value, e.g. " Name " becomes key
            // "name" with value "".
            KeyValuePair<string, string> keyValuePair = new KeyValuePair<string, string>(strArray2[0].Trim().ToLowerInvariant(), strArray2.Length < 2 ? "" : strArray2[1]);
            this.pairs.Add(keyValuePair);
            List<KeyValuePair<string, string>> valueKeyVals;
            if (!this.pairsByKey.TryGetValue(keyValuePair.Key, out valueKeyVals))
            {
              valueKeyVals = new List<KeyValuePair<string, string>>();
              this.pairsByKey.Add(keyValuePair.Key, valueKeyVals);
            }
            valueKeyVals.Add(keyValuePair);
          }
        }
      }
    }
  }
}
