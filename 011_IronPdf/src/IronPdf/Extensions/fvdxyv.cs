/*
 * Splits a string into key and value pairs. gscwlz keeps every pair in input order, and gscwma
 * groups pairs under their trimmed, lower-cased key, so a repeated key keeps all its values. The
 * constructor parses at once, and the lookups only read the two collections.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal sealed partial class fvdxyv
  {
    internal readonly string gscwly;

    internal fvdxyv()
      : this((string) null)
    {
    }

    internal fvdxyv(string style)
    {
      this.gscwly = style;
      this.gscwlz = new List<KeyValuePair<string, string>>();
      this.gscwma = new Dictionary<string, List<KeyValuePair<string, string>>>();
      this.Parse(style);
    }

    internal static string ntrkke(string style, string name)
    {
      return new fvdxyv(style).ntrkkg(name);
    }

    /// <summary>
    /// A null name returns the internal list of all pairs itself. An unknown name returns a new
    /// empty list. The name is not lower-cased here, so a mixed-case name never matches.
    /// </summary>
    internal List<KeyValuePair<string, string>> ntrkkf(string name)
    {
      if (name == null)
        return this.gscwlz;
      if (this.gscwma.ContainsKey(name))
        return this.gscwma[name];
      return new List<KeyValuePair<string, string>>();
    }

    /// <summary>
    /// Returns an empty string when the name has no pairs. Otherwise returns the value at the fixed
    /// index, trimmed here because Parse stores values untrimmed.
    /// </summary>
    internal string ntrkkg(string name)
    {
      if (name == null)
        throw new ArgumentNullException();
      List<KeyValuePair<string, string>> keyValuePairList = this.ntrkkf(name);
      if (keyValuePairList.Count == 0)
        return string.Empty;
      return keyValuePairList[fvedlp.igfdbs(0)].Value.Trim();
    }

    private void Parse(string style)
    {
      this.gscwlz.Clear();
      this.gscwma.Clear();
      if (style == null)
        return;
      foreach (string str1 in style.Split(new char[1]
      {
        (char) fvedlp.igfdbs(49)
      }))
      {
        // Empty segments, such as those between two separators in a row, are skipped.
        if (str1.Length != 0)
        {
          string[] strArray = str1.Split(new char[1]
          {
            (char) fvedlp.igfdbs(112)
          }, fvedlp.igfdbs(2));
          if (strArray.Length != 0)
          {
            // For example, a key part " Color " is stored as "color". A segment with no second
            // part gets an empty value.
            KeyValuePair<string, string> keyValuePair = new KeyValuePair<string, string>(strArray[fvedlp.igfdbs(0)].Trim().ToLower(), strArray.Length < fvedlp.igfdbs(2) ? "" : strArray[fvedlp.igfdbs(1)]);
            this.gscwlz.Add(keyValuePair);
            List<KeyValuePair<string, string>> keyValuePairList;
            if (!this.gscwma.ContainsKey(keyValuePair.Key))
            {
              keyValuePairList = new List<KeyValuePair<string, string>>();
              this.gscwma[keyValuePair.Key] = keyValuePairList;
            }
            else
            {
              keyValuePairList = this.gscwma[keyValuePair.Key];
            }
            keyValuePairList.Add(keyValuePair);
          }
        }
      }
    }
  }
}
