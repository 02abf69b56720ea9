/*
 * Splits a text into name/value parameters and answers lookups by name. The constructor stores the
 * source, creates both collections and parses at once, so each instance is ready to query, and the
 * static GetValue wraps that for one-off lookups. Parse fills an ordered list of every parameter
 * and a dictionary that groups the same entries by trimmed, lowercased name. GetValue returns the
 * selected entry's trimmed value, or an empty string when the name is absent.
 */
#pragma warning disable

namespace IronPdf.Extensions
{
    internal sealed class HeaderParameterParser
    {

        internal readonly string source;

        /// <summary>
        /// Every parsed parameter in source order, repeats of a name included.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> parameters;

        /// <summary>
        /// The same entries grouped by name; each list keeps source order because Parse appends as
        /// it scans.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>> parametersByName;

        internal HeaderParameterParser() : this((string) null)
        {
        }

        internal HeaderParameterParser(string text)
        {
            source = text;
            parameters = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            parametersByName = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>>();
            Parse(text);
        }

        internal static string GetValue(string text, string name)
        {
            HeaderParameterParser parser = new HeaderParameterParser(text);

            return parser.GetValue(name);
        }

        /// <summary>
        /// A null name returns the live full list itself, while an unknown name gets a fresh empty
        /// list, so callers never receive null.
        /// </summary>
        internal System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetParameters(string name)
        {
            if (name == null)
            {
                return parameters;
            }

            // Keys were lowercased by Parse and the dictionary uses the default comparer, so a
            // name with capitals never matches.
            if (!parametersByName.ContainsKey(name))
            {
                return new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            }

            return parametersByName[name];
        }

        internal string GetValue(string name)
        {
            if (name == null)
            {
                throw new System.ArgumentNullException();
            }

            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> values = GetParameters(name);

            if (values.Count == 0)
            {
                return string.Empty;
            }

            System.Collections.Generic.KeyValuePair<string, string> first = values[vswqqf.ymnhmm(0)];

            // The value is trimmed only here; Parse stores it untrimmed.
            return first.Value.Trim();
        }

        private void Parse(string text)
        {
            parameters.Clear();
            parametersByName.Clear();

            // A null text leaves both collections empty, so later lookups yield an empty list or
            // an empty string.
            if (text == null)
            {
                return;
            }

            char[] separators = new char[vswqqf.ymnhmm(1)];
            separators[vswqqf.ymnhmm(0)] = (char) vswqqf.ymnhmm(64);
            string[] parts = text.Split(separators);

            for (int index = vswqqf.ymnhmm(0); index < parts.Length; index += vswqqf.ymnhmm(1))
            {
                string part = parts[index];

                // Empty segments, such as those from adjacent or trailing separators, are skipped.
                if (part.Length == 0)
                {
                    continue;
                }

                char[] pairSeparators = new char[vswqqf.ymnhmm(1)];
                pairSeparators[vswqqf.ymnhmm(0)] = (char) vswqqf.ymnhmm(108);
                string[] pair = part.Split(pairSeparators, vswqqf.ymnhmm(6));

                if (pair.Length == 0)
                {
                    continue;
                }

                // The name is trimmed and lowercased so differently spaced or cased names group
                // together; when the split yields fewer pieces than its limit, the value is empty.
                System.Collections.Generic.KeyValuePair<string, string> parameter = new System.Collections.Generic.KeyValuePair<string, string>(pair[vswqqf.ymnhmm(0)].Trim().ToLowerInvariant(), pair.Length < vswqqf
                    .ymnhmm(6) ? "" : pair[vswqqf.ymnhmm(1)]);
                parameters.Add(parameter);

                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> values;
                // A new name gets its own list; later occurrences append to it, so duplicates are
                // all kept.
                if (!parametersByName.TryGetValue(parameter.Key, out values))
                {
                    values = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
                    parametersByName.Add(parameter.Key, values);
                }

                values.Add(parameter);
            }
        }
    }
}
