/*
 * Parses a text into name/value pairs and answers lookups by name. The constructor keeps the raw
 * text, creates a list of every pair and a dictionary grouping pairs by name, then fills both
 * through Parse. Names are trimmed and lowercased, but values keep their spacing until
 * GetNameValuePairValue trims the first match. GetNameValuePairsValue builds a temporary list just
 * to answer one lookup.
 */
using System;
using System.Collections.Generic;
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
namespace IronPdf.Extensions
{
    sealed class NameValuePairList
    {
        internal readonly string Text;
        /// <summary>
        /// Every parsed pair in source order, duplicates included. GetNameValuePairs returns this
        /// list itself when the name is null.
        /// </summary>
        List<KeyValuePair<string, string>> allPairs;
        Dictionary<string, List<KeyValuePair<string, string>>> pairsByName;
        internal NameValuePairList()
          : this(null)
        {
        }
        internal NameValuePairList(string text)
        {
            Text = text;
            pairsByName = new Dictionary<string, List<KeyValuePair<string, string>>>();
            allPairs = new List<KeyValuePair<string, string>>();
            Parse(text);
        }
        /// <summary>
        /// Parses the text fresh on every call, so repeated lookups on the same text repeat the
        /// whole parse. A null text yields an empty string.
        /// </summary>
        internal static string GetNameValuePairsValue(string text, string name)
        {
            NameValuePairList list = new NameValuePairList(text);
            return list.GetNameValuePairValue(name);
        }
        /// <summary>
        /// For a null or known name, the stored list itself is returned, so a caller that modifies
        /// it changes this object's parsed state. An unknown name gets a new empty list instead.
        /// </summary>
        internal List<KeyValuePair<string, string>> GetNameValuePairs(string name)
        {
            if (name == null)
                return allPairs;
            // Names are stored lowercased and matched exactly by the dictionary, so a lookup
            // containing uppercase letters or surrounding spaces finds nothing.
            if (pairsByName.ContainsKey(name))
                return pairsByName[name];
            return new List<KeyValuePair<string, string>>();
        }
        /// <summary>
        /// Unlike GetNameValuePairs, a null name throws here rather than returning all pairs. When
        /// a name repeats, only its first pair's value is used, trimmed.
        /// </summary>
        internal string GetNameValuePairValue(string name)
        {
            if (name == null)
                throw new ArgumentNullException();
            List<KeyValuePair<string, string>> pairs = GetNameValuePairs(name);
            if (pairs.Count == 0)
                return string.Empty;
            KeyValuePair<string, string> pair = pairs[dquyjj.rdaihh(0)];
            return pair.Value.Trim();
        }
        void Parse(string text)
        {
            List<KeyValuePair<string, string>> namedPairs;
            // Both collections are cleared first so the parse always starts from empty. With null
            // text they simply stay empty.
            allPairs.Clear();
            pairsByName.Clear();
            if (text == null)
                return;
            char[] separators = new char[dquyjj.rdaihh(1)];
            separators[dquyjj.rdaihh(0)] = (char)dquyjj.rdaihh(49);
            // Splits the whole text on a single separator character. Empty parts, such as those
            // from doubled or trailing separators, are skipped below.
            string[] parts = text.Split(separators);
            for (int i = dquyjj.rdaihh(0); i < parts.Length; i += dquyjj.rdaihh(1))
            {
                string part = parts[i];
                if (part.Length == 0)
                    continue;
                char[] nameSeparators = new char[dquyjj.rdaihh(1)];
                nameSeparators[dquyjj.rdaihh(0)] = (char)dquyjj.rdaihh(112);
                // Splits each part at most once on a second separator, so a value may itself
                // contain that character. A part without it becomes a name with an empty value;
                // for example, the part " Name " gives key "name" and value "".
                string[] tokens = part.Split(nameSeparators, dquyjj.rdaihh(2));
                if (tokens.Length == 0)
                    continue;
                KeyValuePair<string, string> pair = new KeyValuePair<string, string>(tokens[dquyjj.rdaihh(0)].Trim().ToLower(), tokens.Length < dquyjj.rdaihh(2) ? "" : tokens[dquyjj.rdaihh(1)]);
                allPairs.Add(pair);
                // The first occurrence of a name creates its group and later ones append to it, so
                // each group keeps source order and its first entry is the earliest pair.
                if (!pairsByName.ContainsKey(pair.Key))
                {
                    namedPairs = new List<KeyValuePair<string, string>>();
                    pairsByName[pair.Key] = namedPairs;
                }
                else
                {
                    namedPairs = pairsByName[pair.Key];
                }
                namedPairs.Add(pair);
            }
        }
    }
}
