/*
 * Parses a text once, in the constructor, into key/value entries and answers lookups by key. Parse
 * splits the text on one character, splits each kept piece on a second, and records each entry
 * twice: in dkiuja in text order, and in dkiujb under its key, so a repeated key keeps all of its
 * entries. ppjaru returns these lists, ppjarv reduces them to one trimmed value, and ppjart does
 * both steps for a single lookup.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class esysym
    {
        /// <summary>
        /// The text exactly as it was passed in, which may be null.
        /// </summary>
        internal readonly string dkiuiz;

        internal esysym()
            : this(null)
        {
        }

        internal esysym(string text)
        {
            dkiuiz = text;
            // Both collections have to exist before Parse runs, because Parse clears them and then
            // fills them.
            dkiujb = new Dictionary<string, List<KeyValuePair<string, string>>>();
            dkiuja = new List<KeyValuePair<string, string>>();
            Parse(text);
        }

        internal static string ppjart(string text, string name)
        {
            esysym declarations = new esysym(text);
            return declarations.ppjarv(name);
        }

        /// <summary>
        /// A null name returns every entry in order. An unknown name returns a new empty list that
        /// is not stored, so adding to it changes nothing here.
        /// </summary>
        internal List<KeyValuePair<string, string>> ppjaru(string name)
        {
            if (name == null)
                return dkiuja;
            else if (dkiujb.ContainsKey(name))
                return dkiujb[name];
            else
                return (new List<KeyValuePair<string, string>>());
        }

        internal string ppjarv(string name)
        {
            // Null is rejected here because ppjaru would treat a null name as a request for every
            // entry.
            if (name == null)
                throw new ArgumentNullException();
            List<KeyValuePair<string, string>> values = ppjaru(name);
            if (values.Count > 0)
                return values[esyylg.vnctql(0)].Value.Trim();
            else
                return string.Empty;
        }

        private void Parse(string text)
        {
            List<KeyValuePair<string, string>> list = default;
            dkiuja.Clear();
            dkiujb.Clear();

            // Null text leaves both collections empty.
            if (text == null)
                return;
            string[] parts = text.Split(new char[] { (char)esyylg.vnctql(62) });
            for (int i = esyylg.vnctql(0); i < parts.Length; i += esyylg.vnctql(2))
            {
                string part = parts[i];
                if (part.Length == 0)
                    continue;
                string[] pair = part.Split(new char[] { (char)esyylg.vnctql(108) }, esyylg.vnctql(4));
                if (pair.Length == 0)
                    continue;
                // Keys are trimmed and lowercased, so a lookup with uppercase letters finds
                // nothing. Values keep their whitespace until ppjarv trims them.
                KeyValuePair<string, string> entry = new KeyValuePair<string, string>(pair[esyylg.vnctql(0)].Trim().ToLower(),
                    pair.Length < esyylg.vnctql(4) ? "" : pair[esyylg.vnctql(2)]);
                dkiuja.Add(entry);
                if (!dkiujb.ContainsKey(entry.Key))
                {
                    list = new List<KeyValuePair<string, string>>();
                    dkiujb[entry.Key] = list;
                }
                else
                    list = dkiujb[entry.Key];
                // A key seen before gets a new entry added to its existing list, so ppjarv returns
                // the earliest value for that key.
                list.Add(entry);
            }
        }
    }
}
