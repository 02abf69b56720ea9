/*
 * Builds, for each font, a table from character codes to replacement text by reading the text form
 * of a font's element dictionary and parsing every "/Diff … def" and "/Differences … endcidrange"
 * section in it. FontDifferences finds the sections and passes each slice of text to ParseMap or
 * ParseDiff. ParseMap handles one-to-one pairs and ParseDiff handles code ranges. Both turn hex
 * tokens into strings through StringToByteArray, a byte reversal and UTF-16 little-endian
 * decoding. Results for the same font are merged into one dictionary, so a code that appears twice
 * makes Dictionary.Add throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class WordExtensions
    {
        /// <summary>
        /// Each comma-separated entry must begin with two parenthesised hex tokens, and an entry
        /// without them is skipped. The first token becomes the key and the second the value. For
        /// example, "41" parses to 65 and is formatted "00000065", giving bytes 00 00 00 65,
        /// reversed to 65 00 00 00, which decodes to 'e' followed by a NUL character.
        /// </summary>
        private static Dictionary<string, string> ParseMap(string Text)
        {
            string[] singleDatas = Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            string Position;
            string subPosition;
            string retrType;
            string glyphName;
            int p;
            byte[] Bytedata;
            Dictionary<string, string> keyPairs = new Dictionary<string, string>();
            while (i < singleDatas.Length)
            {
                string data = singleDatas[i].Trim();
                int close = data.IndexOf(")");
                if (close < 1)
                {
                    i++;
                    continue;
                }
                // Assumes the opening parenthesis sits at index 0. Removing Length + 2 characters
                // drops the token together with both of its parentheses.
                Position = data.Substring(1, close - 1);
                data = data.Remove(0, Position.Length + 2).Trim();
                close = data.IndexOf(")");
                if (close < 1)
                {
                    i++;
                    continue;
                }
                subPosition = data.Substring(1, close - 1);

                // Convert.ToInt32 throws FormatException if the token is not valid hex.
                p = Convert.ToInt32(Position, 16);
                Bytedata = StringToByteArray(p.ToString("d8"));
                Bytedata = Bytedata.Reverse().ToArray();
                glyphName = Encoding.Unicode.GetString(Bytedata);

                p = Convert.ToInt32(subPosition, 16);
                Bytedata = StringToByteArray(p.ToString("d8"));
                Bytedata = Bytedata.Reverse().ToArray();
                retrType = Encoding.Unicode.GetString(Bytedata);

                keyPairs.Add(glyphName, retrType);
                i++;
            }
            return keyPairs;
        }

        /// <summary>
        /// Each entry holds a (first)(last) code range followed by either a bracketed list of
        /// &lt;hex&gt; values, one per code, or a single (start) value that is counted upward
        /// across the range.
        /// </summary>
        private static Dictionary<string, string> ParseDiff(string list)
        {
            string Position;
            string subPosition;
            string data;
            string retrType;
            int startVal;
            byte[] Bytedata;
            Dictionary<string, string> keyPairs = new Dictionary<string, string>();
            List<string> names;
            string[] singleDiffPositions = list.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < singleDiffPositions.Length; i++)
            {
                data = singleDiffPositions[i].Trim();
                int close = data.IndexOf(")");
                if (close < 1)
                {
                    continue;
                }
                Position = data.Substring(1, close - 1);
                data = data.Remove(0, Position.Length + 2).Trim();
                close = data.IndexOf(")");
                if (close < 1)
                {
                    continue;
                }
                subPosition = data.Substring(1, close - 1);
                data = data.Remove(0, subPosition.Length + 2).Trim();

                int first = Convert.ToInt32(Position, 16);
                int last = Convert.ToInt32(subPosition, 16);
                // Codes within one range differ only in their last byte.
                if (last < first || (first >> 8) != (last >> 8))
                {
                    continue;
                }

                names = new List<string>();
                // The loop counter is a long so that the increment cannot overflow when last
                // equals int.MaxValue.
                for (long code = first; code <= last; code++)
                {
                    startVal = (int)code;
                    Bytedata = StringToByteArray(startVal.ToString("d8"));
                    Bytedata = Bytedata.Reverse().ToArray();
                    string glyphName = Encoding.Unicode.GetString(Bytedata);
                    names.Add(glyphName);
                }
                if (data.StartsWith("["))
                {
                    if (data.IndexOf("]") < 1)
                    {
                        continue;
                    }
                    // The substring length is IndexOf("]") - 1, which picks out exactly the text
                    // between the brackets only when "[" is at index 0. The StartsWith check above
                    // ensures that.
                    string textPos = $"{ data.Substring(data.IndexOf("[") + 1, data.IndexOf("]") - 1).Trim() }";
                    char[] textDelimiter = new char[] { ' ' };
                    string[] punicodes = textPos.Split(textDelimiter);
                    // Pairs codes with values up to the shorter of the two lists. Extra codes or
                    // extra values are dropped.
                    for (int j = 0; j < names.Count && j < punicodes.Length; j++)
                    {
                        // Strips the first and last character of each token, which are the
                        // delimiters around the hex digits. A token shorter than two characters
                        // has nothing inside and is skipped.
                        if (punicodes[j].Length < 2)
                        {
                            continue;
                        }
                        Bytedata = StringToByteArray(punicodes[j].Substring(1, punicodes[j].Length - 2));
                        Bytedata = Bytedata.Reverse().ToArray();
                        retrType = Encoding.Unicode.GetString(Bytedata);
                        keyPairs.Add(names[j], retrType);
                    }
                    continue;
                }
                int open = data.IndexOf("(");
                close = data.IndexOf(")");
                // Skips the entry if there is no parenthesised start value, or if the closing
                // index would carry the substring past the end.
                if (open < 0 || close < 1 || open + close > data.Length)
                {
                    continue;
                }
                subPosition = data.Substring(open + 1, close - 1).Trim();
                // The first code gets the start value as written. Each later code gets the
                // previous value read as hex, plus one, and written as eight decimal digits. For
                // example, "0041" decodes to "A", and the next value becomes 66 formatted as
                // "00000066".
                foreach (var name in names)
                {
                    Bytedata = StringToByteArray(subPosition);
                    Bytedata = Bytedata.Reverse().ToArray();
                    retrType = Encoding.Unicode.GetString(Bytedata);
                    keyPairs.Add(name, retrType);
                    startVal = Convert.ToInt32(subPosition, 16) + 1;
                    subPosition = startVal.ToString("d8");
                }
            }
            return keyPairs;
        }

        /// <summary>
        /// Reads two characters at a time as one hex byte. An odd-length string makes the final
        /// Substring throw ArgumentOutOfRangeException, and an empty string yields an empty array.
        /// </summary>
        private static byte[] StringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                .Where(x => x % 2 == 0)
                .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                .ToArray();
        }

        /// <summary>
        /// Returns null for a null input. A font whose text contains no usable section simply has
        /// no entry in the result.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, string>> FontDifferences(Dictionary<string, PdfFont> fonts)
        {
            {
                if (fonts == null)
                {
                    return null;
                }

                Dictionary<string, Dictionary<string, string>> keyPairs = new Dictionary<string, Dictionary<string, string>>();
                Dictionary<string, string> map;
                Dictionary<string, string> dif;

                foreach (var key in fonts.Keys)
                {
                    PdfName[] names = ((PdfDictionary)fonts[key]).Elements.KeyNames;
                    for (int n = 0; n < names.Length; n++)
                    {
                        PdfName name = names[n];
                        if (name.Value == "")
                        {
                            // The entry may be an indirect reference, so it is resolved to its
                            // target before being cast. The cast throws InvalidCastException if
                            // the target is not a dictionary.
                            PdfItem item = ((PdfDictionary)fonts[key]).Elements[name];
                            if (item != null)
                            {
                                PdfReference reference = item as PdfReference;
                                if (reference != null)
                                {
                                    item = reference.Value;
                                }
                            }
                            string program = ((PdfDictionary)item).Elements.ToString();
                            string encoding = program;
                            while (program.Contains("/Diff") || program.Contains("/Differences"))
                            {
                                // IndexOf treats a match at position 0 the same as no match, so a
                                // section at the very start of the text is not parsed.
                                if (program.IndexOf("/Diff") <= 0 && program.IndexOf("/Differences") <= 0)
                                {
                                    break;
                                }
                                // IndexOf("/Diff") also matches the start of "/Differences", so
                                // the text after either marker is cut at the next "def".
                                if (program.IndexOf("/Diff") > 0)
                                {
                                    encoding = program.Substring(program.IndexOf("/Diff") + ("/Diff").Length);
                                    if (encoding.IndexOf("def") > 0)
                                    {
                                        // The minus one also drops the character just before
                                        // "def", normally a separating space.
                                        encoding = encoding.Substring(0, encoding.IndexOf("def") - 1);
                                        map = ParseMap(encoding);
                                        if (keyPairs.ContainsKey(key))
                                        {
                                            foreach (var kvp in map)
                                            {
                                                keyPairs[key].Add(kvp.Key, kvp.Value);
                                            }
                                        }
                                        else
                                        {
                                            keyPairs.Add(key, map);
                                        }
                                    }
                                    // Advances past the consumed "def" so the next pass of the
                                    // while loop sees only the text that follows it.
                                    program = program.Substring(program.IndexOf("def") + "def".Length);
                                }
                                if (program.IndexOf("/Differences") > 0)
                                {
                                    encoding = program.Substring(program.IndexOf("/Differences") + ("/Differences").Length);
                                    if (encoding.IndexOf("endcidrange") > 0)
                                    {
                                        // A "/Differences" section is only parsed when a closing
                                        // "endcidrange" follows it. Otherwise the text is still
                                        // advanced below.
                                        encoding = encoding.Substring(0, encoding.IndexOf("endcidrange") - 1);

                                        dif = ParseDiff(encoding);
                                        if (keyPairs.ContainsKey(key))
                                        {
                                            foreach (var kvp in dif)
                                            {
                                                keyPairs[key].Add(kvp.Key, kvp.Value);
                                            }
                                        }
                                        else
                                        {
                                            keyPairs.Add(key, dif);
                                        }
                                    }
                                    program = program.Substring(program.IndexOf("endcidrange") + "endcidrange".Length);
                                }
                            }
                            // Stops after the first key name that passes the check, so the other
                            // names of this font are not examined.
                            break;
                        }
                    }
                }
                return keyPairs;
            }
        }
    }
}
