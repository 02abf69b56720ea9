/*
 * Builds, for each font in a dictionary, a map from code strings to text strings, read from the
 * content behind the font's first key whose pxauuy is "GET". egghae walks that content section by
 * section. Sections opened by one single-byte marker go to egghab, and sections opened by another
 * go to ParseRanges. Every returned map is merged into the font's entry with Add, so a repeated
 * code throws. ParseRanges expands hex ranges into one entry per code, and HexToBytes supplies the
 * bytes, which are reversed and decoded as UTF-16.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static partial class cuqwmk
    {
        /// <summary>
        /// Each entry holds two hex fields, each wrapped in one leading character and a closing
        /// delimiter, followed by either a list of hex values or a single start value. The entry's
        /// codes map to those values in order. A first bound above the last yields no codes, so the
        /// entry adds nothing.
        /// </summary>
        private static Dictionary<string, string> ParseRanges(string source)
        {
            string rest;
            string first;
            string last;
            var result = new Dictionary<string, string>();
            var lines = source.Split(new[] { Encoding.Default.GetString(new[] { (byte)59 }) },
                   StringSplitOptions.RemoveEmptyEntries);
            foreach (var line in lines)
            {
                rest = line.Trim();
                if (rest.Length == 0)
                    continue;
                // If the delimiter sits at index 5, Substring(1, 4) takes the four characters
                // after the leading one. Remove(0, 6) on the next line then drops the leading
                // character, the field and the delimiter.
                first = rest.Substring(1, rest.IndexOf(Encoding.Default.GetString(new[] { (byte)93 })) - 1);
                rest = rest.Remove(0, first.Length + 2).Trim();
                last = rest.Substring(1, rest.IndexOf(Encoding.Default.GetString(new[] { (byte)93 })) - 1);
                rest = rest.Remove(0, last.Length + 2).Trim();
                // Keeping code as a long lets code++ pass an end of int.MaxValue without wrapping,
                // so the loop still ends.
                var code = (long)Convert.ToInt32(first, 16);
                var end = Convert.ToInt32(last, 16);
                var codes = new List<string>();
                for (; code <= end; code++)
                {
                    byte[] codeBytes;
                    codeBytes = HexToBytes(code.ToString("X8"));
                    codeBytes = codeBytes.Reverse().ToArray();
                    var codeText = Encoding.Unicode.GetString(codeBytes);
                    codes.Add(codeText);
                }
                if (rest.StartsWith(Encoding.Default.GetString(new[] { (byte)91 })))
                {
                    // The list starts after the opening marker at index 0 and ends just before the
                    // first closing separator. If that separator is absent, the length is negative
                    // and Substring throws.
                    var list = rest.Substring(rest.IndexOf(Encoding.Default.GetString(new[] { (byte)91 })) + 1, rest.IndexOf(Encoding.Default.GetString(new[] { (byte)54 })) - 1).Trim();
                    var items = list.Split(new[] { ' ' });
                    // Codes and items are paired by position. Extra codes or extra items on either
                    // side are ignored.
                    for (var k = 0; k < codes.Count && k < items.Length; k++)
                    {
                        // The first and last characters of each item are dropped, and only the hex
                        // digits between them are converted.
                        var valueBytes = HexToBytes(items[k].Substring(1, items[k].Length - 2));
                        valueBytes = valueBytes.Reverse().ToArray();
                        var valueText = Encoding.Unicode.GetString(valueBytes);
                        result.Add(codes[k], valueText);
                    }
                    continue;
                }
                // Because the length is measured from index 0, the value stops right before the
                // delimiter only when the marker is the first character.
                var target = rest.Substring(rest.IndexOf(Encoding.Default.GetString(new[] { (byte)37 })) + 1, rest.IndexOf(Encoding.Default.GetString(new[] { (byte)93 })) - 1).Trim();
                foreach (var codeText in codes)
                {
                    var targetBytes = HexToBytes(target);
                    targetBytes = targetBytes.Reverse().ToArray();
                    var targetText = Encoding.Unicode.GetString(targetBytes);
                    result.Add(codeText, targetText);
                    var next = Convert.ToInt32(target, 16) + 1;
                    target = next.ToString("X8");
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the string two characters at a time from each even index. An odd length makes the
        /// final Substring throw.
        /// </summary>
        private static byte[] HexToBytes(string hex) =>
            Enumerable.Range(0, hex.Length)
                      .Where(index => index % 2 == 0)
                      .Select(index => Convert.ToByte(hex.Substring(index, 2), 16))
                      .ToArray();

        /// <summary>
        /// Returns null for a null input. A font without a "GET" key gets no entry.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, string>> egghae(Dictionary<string, curbia> fonts)
        {
            if (fonts == null) return null;
            var result = new Dictionary<string, Dictionary<string, string>>();
            foreach (var name in fonts.Keys)
            {
                curbhs[] keys = ((curbhi)(object)fonts[name]).rwctds.cxxvmk;
                for (var index = 0; index < keys.Length; index++)
                {
                    var key = keys[index];
                    if (key.pxauuy == "GET")
                    {
                        curbhp value = ((curbhi)(object)fonts[name]).rwctds[key];
                        if (value != null)
                        {
                            // A curbmx value is replaced by its piwwgh before the content is read.
                            var reference = (object)value as curbmx;
                            if (reference != null)
                                value = reference.piwwgh;
                        }
                        var content = ((curbhi)(object)value).rwctdt.ToString();
                        var section = content;
                        while (content.Contains(Encoding.Default.GetString(new[] { (byte)16 })) ||
                               content.Contains(Encoding.Default.GetString(new[] { (byte)12 })))
                        {
                            Dictionary<string, string> map;
                            // A marker at index 0 fails this test, so that section is skipped
                            // rather than parsed.
                            if (content.IndexOf(Encoding.Default.GetString(new[] { (byte)16 })) > 0)
                            {
                                section = content.Substring(content.IndexOf(Encoding.Default.GetString(new[] { (byte)16 })) +
                                                  Encoding.Default.GetString(new[] { (byte)16 }).Length);
                                if (section.IndexOf(Encoding.Default.GetString(new[] { (byte)14 })) > 0)
                                {
                                    // The - 1 also drops the character just before the closing
                                    // marker.
                                    section = section.Substring(0, section.IndexOf(Encoding.Default.GetString(new[] { (byte)14 })) - 1);
                                    map = egghab(section);
                                    // An empty map is still added for a new font name. For an
                                    // existing name, merging with Add throws on a code already
                                    // present.
                                    if (result.ContainsKey(name))
                                        foreach (var entry in map)
                                            result[name].Add(entry.Key, entry.Value);
                                    else
                                        result.Add(name, map);
                                }
                                content = content.Substring(content.IndexOf(Encoding.Default.GetString(new[] { (byte)14 })) +
                                                  Encoding.Default.GetString(new[] { (byte)14 }).Length);
                            }
                            // When this marker is missing, or sits at index 0, control returns to
                            // the loop test with content unchanged by this branch.
                            if (content.IndexOf(Encoding.Default.GetString(new[] { (byte)12 })) <= 0) continue;
                            section = content.Substring(content.IndexOf(Encoding.Default.GetString(new[] { (byte)12 })) +
                                              Encoding.Default.GetString(new[] { (byte)12 }).Length);
                            if (section.IndexOf(Encoding.Default.GetString(new[] { (byte)10 })) > 0)
                            {
                                section = section.Substring(0, section.IndexOf(Encoding.Default.GetString(new[] { (byte)10 })) - 1);
                                map = ParseRanges(section);
                                if (result.ContainsKey(name))
                                    foreach (var entry in map)
                                        result[name].Add(entry.Key, entry.Value);
                                else
                                    result.Add(name, map);
                            }
                            content = content.Substring(content.IndexOf(Encoding.Default.GetString(new[] { (byte)10 })) +
                                              Encoding.Default.GetString(new[] { (byte)10 }).Length);
                        }
                        // Only the first "GET" key of each font is used.
                        break;
                    }
                }
            }
            return result;
        }
    }
}
