/*
 * Builds, for each font in a dictionary, a map from one decoded string to another by reading
 * marked text blocks out of one entry of that font. ParseCharacterMaps finds the entry, turns its
 * content into text, and cuts out blocks between start and end markers of two kinds. One kind goes
 * to ParseCharEntries, which reads token pairs; the other goes to ParseRangeEntries, which expands
 * code ranges. Both parsers turn each numeric token into bytes with HexToBytes, reverse them and
 * decode them with Encoding.Unicode, and the pairs are merged into one dictionary per font key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class CharacterMapParser
    {
        /// <summary>
        /// Splits the block on a delimiter and walks the pieces with a stride taken from
        /// esyylg.vnctql. Each visited piece holds two delimited tokens: the first becomes the key
        /// and the second the value. A repeated key makes Dictionary.Add throw ArgumentException.
        /// </summary>
        private static Dictionary<string, string> ParseCharEntries(string dn)
        {
            var transProperties = new Dictionary<string, string>();
            var dnProp = dn.Split(new string[] { esyylf.vnctqi(12693) }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = esyylg.vnctql(0); i < dnProp.Length; i += esyylg.vnctql(2))
            {
                string dnp = dnProp[i].Trim();
                // The token runs from a fixed offset up to the first closing delimiter. The
                // following Remove drops that token plus a fixed count of surrounding characters,
                // so the second token can be cut out the same way.
                string weight = dnp.Substring(esyylg.vnctql(2), dnp.IndexOf(esyylf.vnctqi(12695)) - esyylg.vnctql(2));
                dnp = dnp.Remove(esyylg.vnctql(0), weight.Length + esyylg.vnctql(4)).Trim();
                string ifVal = dnp.Substring(esyylg.vnctql(2), dnp.IndexOf(esyylf.vnctqi(12695)) - esyylg.vnctql(2));
                // The token is parsed as an integer in the base given by esyylg.vnctql, then
                // reformatted with a format string before HexToBytes splits it into bytes.
                int decimalVal = Convert.ToInt32(weight, esyylg.vnctql(36));
                var vChar = HexToBytes(decimalVal.ToString(esyylf.vnctqi(12689)));
                // The text gives the bytes most significant first, while Encoding.Unicode decodes
                // UTF-16 little-endian, so the order is reversed before decoding.
                vChar = vChar.Reverse().ToArray();
                string vCharString = Encoding.Unicode.GetString(vChar);
                int d = Convert.ToInt32(ifVal, esyylg.vnctql(36));
                byte[] t = HexToBytes(d.ToString(esyylf.vnctqi(12689)));
                t = t.Reverse().ToArray();
                string tString = Encoding.Unicode.GetString(t);
                transProperties.Add(vCharString, tString);
            }
            return transProperties;
        }
        /// <summary>
        /// Each piece holds a start token, an end token, and then either a list introduced by a
        /// marker or a single first value. A key is generated for every code from start to end
        /// inclusive. Each key gets a value from the list by position, or successive values counted
        /// up from the first value.
        /// </summary>
        private static Dictionary<string, string> ParseRangeEntries(string dp)
        {
            var transProperties = new Dictionary<string, string>();
            string[] menuItems = dp.Split(new string[] { esyylf.vnctqi(12700) }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var mnItem in menuItems)
            {
                string mitem = mnItem.Trim();
                string acount = mitem.Substring(esyylg.vnctql(2), mitem.IndexOf(esyylf.vnctqi(12702)) - esyylg.vnctql(2));
                mitem = mitem.Remove(esyylg.vnctql(0), acount.Length + esyylg.vnctql(4)).Trim();
                string begin = mitem.Substring(esyylg.vnctql(2), mitem.IndexOf(esyylf.vnctqi(12702)) - esyylg.vnctql(2));
                mitem = mitem.Remove(esyylg.vnctql(0), begin.Length + esyylg.vnctql(4)).Trim();
                List<string> innerMenu = new List<string>();
                int start = Convert.ToInt32(acount, esyylg.vnctql(36));
                int end = Convert.ToInt32(begin, esyylg.vnctql(36));
                // If end is below start, no keys are generated and the piece adds nothing to the
                // result.
                for (int st = start; st <= end; st += esyylg.vnctql(2))
                {
                    byte[] vChar = HexToBytes(st.ToString(esyylf.vnctqi(12696)));
                    vChar = vChar.Reverse().ToArray();
                    string vCharString = Encoding.Unicode.GetString(vChar);
                    innerMenu.Add(vCharString);
                }
                if (mitem.StartsWith(esyylf.vnctqi(12699)))
                {
                    // The list is split on a separator character and matched to the generated keys
                    // by index. It must hold at least as many items as there are keys, or
                    // innerProps[i] throws IndexOutOfRangeException.
                    string innerProp = mitem.Substring(mitem.IndexOf(esyylf.vnctqi(12699)) + esyylg.vnctql(2), mitem.IndexOf(esyylf.vnctqi(12677)) - esyylg.vnctql(2)).Trim();
                    string[] innerProps = innerProp.Split(new char[] { (char)esyylg.vnctql(37) });
                    for (int i = esyylg.vnctql(0); i < innerMenu.Count; i += esyylg.vnctql(2))
                    {
                        // A fixed number of characters is stripped from both ends of each item
                        // before its digits are converted.
                        byte[] vChar = HexToBytes(innerProps[i].Substring(esyylg.vnctql(2), innerProps[i].Length - esyylg.vnctql(4)));
                        vChar = vChar.Reverse().ToArray();
                        string vString = System.Text.Encoding.Unicode.GetString(vChar);
                        transProperties.Add(innerMenu[i], vString);
                    }
                }
                else
                {
                    // Only one value is given; the loop below derives the values for later keys
                    // from it.
                    string vString = mitem.Substring(mitem.IndexOf(esyylf.vnctqi(12679)) + esyylg.vnctql(2), mitem.IndexOf(esyylf.vnctqi(12702)) - esyylg.vnctql(2)).Trim();
                    foreach (var idProp in innerMenu)
                    {
                        var vChar = HexToBytes(vString);
                        // q is computed from the current value before vString is overwritten. The
                        // next key therefore gets the previous value plus a step, reformatted into
                        // the same text form.
                        int q = Convert.ToInt32(vString, esyylg.vnctql(36)) + esyylg.vnctql(2);
                        vChar = vChar.Reverse().ToArray();
                        string vStr = Encoding.Unicode.GetString(vChar);
                        transProperties.Add(idProp, vStr);
                        vString = (q).ToString(esyylf.vnctqi(12696));
                    }
                }
            }
            return transProperties;
        }
        private static byte[] HexToBytes(string dq)
        {
            // Keeps only indexes that are multiples of the chunk length and parses each chunk in
            // the lookup base. An empty string yields an empty array. A length that is not a
            // multiple of the chunk length makes the last Substring throw
            // ArgumentOutOfRangeException.
            return Enumerable.Range(esyylg.vnctql(0), dq.Length).Where(check => check % esyylg.vnctql(4) == esyylg.vnctql(0)).Select(dial => Convert.ToByte(dq.Substring(dial, esyylg.vnctql(4)), esyylg.vnctql(36))).ToArray();
        }
        /// <summary>
        /// Returns null for null input. A font with no matching entry, or with no complete block,
        /// gets no key in the result.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, string>> ParseCharacterMaps(Dictionary<string, esyuoh> fonts)
        {
            if (fonts == null)
            {
                return null;
            }
            var maps = new Dictionary<string, Dictionary<string, string>>();
            foreach (string fontKey in fonts.Keys)
            {
                // Scans the font's key array for the first key whose name equals the lookup
                // string.
                esyuob[] entryKeys = ((esyunr)fonts[fontKey]).wgbjki.smutvi;
                for (int index = esyylg.vnctql(0); index < entryKeys.Length; index += esyylg.vnctql(2))
                {
                    esyuob entryKey = entryKeys[index];
                    if (entryKey.udmbtz == esyylf.vnctqi(12673))
                    {
                        esyuny entry = ((esyunr)fonts[fontKey]).wgbjki[entryKey];
                        if (entry != null)
                        {
                            // If the entry is an esyuss, it is replaced by its bvpjem target
                            // before its content is read.
                            var reference = entry as esyuss;
                            if (reference != null)
                            {
                                entry = reference.bvpjem;
                            }
                        }
                        string content = ((esyunr)entry).wgbjkj.ToString();
                        string section = content;
                        // Each pass handles at most one block of each kind and moves content past
                        // the block's end marker. The loop therefore ends once neither start
                        // marker remains.
                        while (content.Contains(esyylf.vnctqi(12724)) || content.Contains(esyylf.vnctqi(12706)))
                        {
                            if (content.IndexOf(esyylf.vnctqi(12724)) > esyylg.vnctql(0))
                            {
                                section = content.Substring(content.IndexOf(esyylf.vnctqi(12724)) + esyylf.vnctqi(12724).Length);
                                if (section.IndexOf(esyylf.vnctqi(12728)) > esyylg.vnctql(0))
                                {
                                    // Cuts the block down to the text between the end of the start
                                    // marker and a fixed count before the end marker.
                                    section = section.Substring(esyylg.vnctql(0), section.IndexOf(esyylf.vnctqi(12728)) - esyylg.vnctql(2));
                                    Dictionary<string, string> chars = ParseCharEntries(section);
                                    // Later blocks are added into the existing map for the font
                                    // rather than replacing it, so their keys must differ from
                                    // earlier ones.
                                    if (maps.ContainsKey(fontKey))
                                    {
                                        foreach (var pair in chars)
                                        {
                                            maps[fontKey].Add(pair.Key, pair.Value);
                                        }
                                    }
                                    else
                                    {
                                        maps.Add(fontKey, chars);
                                    }
                                }
                                content = content.Substring(content.IndexOf(esyylf.vnctqi(12728)) + esyylf.vnctqi(12728).Length);
                            }
                            if (content.IndexOf(esyylf.vnctqi(12706)) > esyylg.vnctql(0))
                            {
                                section = content.Substring(content.IndexOf(esyylf.vnctqi(12706)) + esyylf.vnctqi(12706).Length);
                                if (section.IndexOf(esyylf.vnctqi(12631)) > esyylg.vnctql(0))
                                {
                                    section = section.Substring(esyylg.vnctql(0), section.IndexOf(esyylf.vnctqi(12631)) - esyylg.vnctql(2));
                                    Dictionary<string, string> ranges = ParseRangeEntries(section);
                                    if (maps.ContainsKey(fontKey))
                                    {
                                        foreach (var pair in ranges)
                                        {
                                            maps[fontKey].Add(pair.Key, pair.Value);
                                        }
                                    }
                                    else
                                    {
                                        maps.Add(fontKey, ranges);
                                    }
                                }
                                content = content.Substring(content.IndexOf(esyylf.vnctqi(12631)) + esyylf.vnctqi(12631).Length);
                            }
                        }
                        // Only the first matching key of each font is processed; the remaining
                        // keys are skipped.
                        break;
                    }
                }
            }
            return maps;
        }
    }
}
