/*
 * Builds, for each entry of a model dictionary, a lookup from one decoded string to another by
 * reading text sections marked "p:{" and "a:{" out of the entry's "axis" item. ReadCharMaps finds
 * that text, cuts out each section, and passes it to a parser. "p:" sections go to
 * ParseCharEntries, which reads comma-separated pairs of hex codes, and "a:" sections go to
 * ParseRangeEntries, which reads space-separated hex ranges. Both parsers turn every hex code into
 * a string through Hexing, reversing the bytes and decoding them as UTF-16 little-endian. All maps
 * for one key are merged into a single dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class CharMapParser
    {
#pragma warning disable CS1591
        /// <summary>
        /// Each comma-separated entry holds two braced hex codes; the first becomes the key and the
        /// second the value. For example, "{4E2D}{6587}" maps the decoded U+4E2D to the decoded
        /// U+6587. A key repeated within the same section makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        private static Dictionary<string, string> ParseCharEntries(string prm)
        {
            Dictionary<string, string> final = new Dictionary<string, string>();

            var instructions = prm.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < instructions.Length; i++)
            {
                var instyr = instructions[i].Trim();

                var key = instyr.Substring(1, instyr.IndexOf("}") - 1);
                // Drops the key and its two braces, so the value's braces begin the remaining
                // text.
                instyr = instyr.Remove(0, key.Length + 2).Trim();

                var prmvr = instyr.Substring(1, instyr.IndexOf("}") - 1);
                var num = Convert.ToInt32(key, 16);
                // For 0x4E2D, ToString("X") gives "4E2D" and Hexing gives bytes 4E, 2D; reversing
                // them gives 2D, 4E, the little-endian order Encoding.Unicode needs to decode
                // U+4E2D.
                byte[] hexes = Hexing(num.ToString("X"));
                hexes = hexes.Reverse().ToArray();
                string res = Encoding.Unicode.GetString(hexes);
                var code = Convert.ToInt32(prmvr, 16);

                byte[] hexes2 = Hexing(code.ToString("X"));
                hexes2 = hexes2.Reverse().ToArray();
                string val = Encoding.Unicode.GetString(hexes2);

                final.Add(res, val);
            }

            return final;
        }

        /// <summary>
        /// Each space-separated entry is a braced start code and a braced end code, followed by
        /// either an "[a:" list of destination codes or a "p:" starting destination code. Every
        /// source code from start to end inclusive is decoded into uncs first, then paired with
        /// destinations by position.
        /// </summary>
        private static Dictionary<string, string> ParseRangeEntries(string prm)
        {
            Dictionary<string, string> final = new Dictionary<string, string>();

            string[] instructions = (prm.Split(new[] { " " },
                StringSplitOptions.RemoveEmptyEntries));
            for (int i = 0; i < instructions.Length; i++)
            {
                var instyr = instructions[i].Trim();

                var key = instyr.Substring(1, instyr.IndexOf("}") - 1);
                instyr = instyr.Remove(0, key.Length + 2).Trim();

                var start = Convert.ToInt32(key, 16);
                var instryr = instyr.Substring(1, instyr.IndexOf("}") - 1);
                instyr = instyr.Remove(0, instryr.Length + 2).Trim();
                var end = Convert.ToInt32(instryr, 16);
                List<string> uncs = new List<string>();

                // The j >= start test stops the loop if j wraps past int.MaxValue; an end below
                // start yields no codes.
                for (int j = start; j <= end && j >= start; j++)
                {
                    // Lowercase hex digits are fine here because Convert.ToByte with base 16
                    // accepts either case.
                    byte[] hexesy = Hexing(j.ToString("x"));
                    hexesy = hexesy.Reverse().ToArray();
                    string resy = Encoding.Unicode.GetString(hexesy);

                    uncs.Add(resy);
                }

                if (instyr.StartsWith(@"[a:"))
                {
                    var instyrz = instyr.Substring(instyr.IndexOf("[a:") + 1, instyr.IndexOf("\"}") - 1).Trim();
                    var str = instyrz.Split(new[] { '&' });
                    // Pairs sources and list items by index and stops at the shorter of the two,
                    // so extra items on either side are dropped. Each item's first and last
                    // characters are stripped before decoding.
                    for (int g = 0; g < uncs.Count && g < str.Length; g++)
                    {
                        var valyy = str[g].Substring(1, str[g].Length - 2);
                        byte[] hexesy = Hexing(valyy);
                        hexesy = hexesy.Reverse().ToArray();
                        string resy = Encoding.Unicode.GetString(hexesy);

                        final.Add(uncs[g], resy);
                    }
                }
                else
                {
                    var instyrz = instyr.Substring(instyr.IndexOf("p:") + 1, instyr.IndexOf("}") - 1).Trim();

                    // The destination counts up from the starting code, one step per source code.
                    // With start 0x20, end 0x22 and starting code 0041, the sources 20, 21 and 22
                    // map to 0041, 0042 and 0043; Hexing("0041") gives bytes 00, 41, which reverse
                    // to 41, 00 and decode as "A".
                    for (int h = 0; h < uncs.Count; h++)
                    {
                        byte[] hexesy = Hexing(instyrz);
                        hexesy = hexesy.Reverse().ToArray();
                        string resy = Encoding.Unicode.GetString(hexesy);

                        final.Add(uncs[h], resy);

                        var stusy = Convert.ToInt32(instyrz, 16) + 1;
                        // PadLeft restores the leading zeros that ToString drops, keeping the
                        // previous width so the byte count stays the same; a carry past that width
                        // makes the string longer.
                        instyrz = stusy.ToString("x").PadLeft(instyrz.Length, '0');
                    }
                }
            }

            return final;
        }

        /// <summary>
        /// Splits a hex string into bytes two digits at a time, most significant first. An odd
        /// length gets a leading zero, so "ABC" becomes bytes 0x0A and 0xBC. A non-hex digit makes
        /// Convert.ToByte throw FormatException.
        /// </summary>
        private static byte[] Hexing(string prm)
        {
            if (prm.Length % 2 != 0)
            {
                prm = "0" + prm;
            }

            return Enumerable.Range(0, prm.Length)
                             .Where(j => j % 2 == 0)
                             .Select(j => Convert.ToByte(prm.Substring(j, 2), 16)).ToArray();
        }
#pragma warning restore CS1591

        /// <summary>
        /// Returns null for a null input; otherwise returns one dictionary per input key whose text
        /// yielded at least one section, and keys with none get no entry.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, string>>
            ReadCharMaps(
            Dictionary<string, AxisModel> prms)
        {
            if (prms is null)
            {
                return null;
            }

            Dictionary<string, Dictionary<string, string>> ext =
                new Dictionary<string, Dictionary<string, string>>();

            foreach (string key in prms.Keys)
            {
                AxisKey[] axises = ((AxisPriv)prms[key]).axis.axises;

                for (int i = 0; i < axises.Length; i++)
                {
                    AxisKey axis = axises[i];

                    // Only the first axis key named "axis" whose item is not null is used; the
                    // break after processing it ends the search for that input key.
                    if (axis.key == "axis")
                    {
                        AxisItem meta11 = ((AxisPriv)prms[key]).axis[axis];

                        if (!(meta11 is null))
                        {
                            AxisReference unit = meta11 as AxisReference;

                            // A reference item is replaced by the item it points to, so the text
                            // is read from the target rather than from the reference.
                            if (!(unit is null))
                            {
                                meta11 = unit.value;
                            }

                            var vvvv = ((AxisPriv)meta11).value.ToString();
                            var not = vvvv;
                            // Each pass handles at most one "p:{" section and then one "a:{"
                            // section, cutting the text after the next closing brace so later
                            // sections are found on the next pass.
                            while (vvvv.Contains("p:{") || vvvv.Contains("a:{"))
                            {
                                if (vvvv.IndexOf("p:{") > 0)
                                {
                                    not = vvvv.Substring(vvvv.IndexOf("p:{") + "p:{".Length);
                                    if (not.IndexOf("}") > 0)
                                    {
                                        not = not.Substring(0, not.IndexOf("}") - 1);
                                        var mnm = ParseCharEntries(not);
                                        // Maps from several sections of the same key are merged; a
                                        // source string that is already mapped makes Add throw
                                        // ArgumentException.
                                        if (ext.ContainsKey(key))
                                        {
                                            foreach (var iii in mnm)
                                            {
                                                ext[key].Add(iii.Key, iii.Value);
                                            }
                                        }
                                        else
                                        {
                                            ext.Add(key, mnm);
                                        }
                                    }

                                    vvvv = vvvv.Substring(vvvv.IndexOf("}") + "}".Length);
                                }

                                if (vvvv.IndexOf("a:{") > 0)
                                {
                                    not = vvvv.Substring(vvvv.IndexOf("a:{") + "a:{".Length);
                                    if (not.IndexOf("}") > 0)
                                    {
                                        not = not.Substring(0, not.IndexOf("}") - 1);

                                        var mnm = ParseRangeEntries(not);
                                        if (ext.ContainsKey(key))
                                        {
                                            foreach (var iii in mnm)
                                            {
                                                ext[key].Add(iii.Key, iii.Value);
                                            }
                                        }
                                        else
                                        {
                                            ext.Add(key, mnm);
                                        }
                                    }

                                    vvvv = vvvv.Substring(vvvv.IndexOf("}") + "}".Length);
                                }
                            }
                            break;
                        }
                    }
                }
            }

            return ext;
        }
    }
}
