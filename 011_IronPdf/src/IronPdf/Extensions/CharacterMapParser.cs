/*
 * Builds, for each font in a dictionary, a map from character codes to decoded strings by pulling
 * delimited text blocks out of one entry of that font's data. ParseCharacterMaps finds the entry
 * and cuts out the blocks. It hands one kind of block to trvlkw and the other to ParseRanges,
 * which expands each code range into single keys. HexToBytes turns digit strings into bytes for
 * both keys and values. All blocks found for one font merge into one dictionary under that font's
 * key, and a font that yields no block gets no entry in the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static partial class CharacterMapParser
    {
        /// <summary>
        /// Turns one range block into a dictionary, one line per range: a start code, an end code,
        /// then either a bracketed list of values or a single destination that counts up alongside
        /// the keys.
        /// </summary>
        private static Dictionary<string, string> ParseRanges(string section)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // The block is cut into lines on a marker string, and each line is handled alone; a
            // blank line after trimming adds nothing.
            string[] lines = section.Split(new string[1]
            {
                dquyji.rdaihe(17191)
            }, (StringSplitOptions)dquyjj.rdaihh(1));
            foreach (string text in lines)
            {
                string line = text.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                // The start code is read between a leading character and the first closing
                // delimiter, then removed with its delimiters so the end code comes first in what
                // remains.
                string startCode = line.Substring(dquyjj.rdaihh(1), line.IndexOf(dquyji.rdaihe(17189)) - dquyjj.rdaihh(1));
                line = line.Remove(dquyjj.rdaihh(0), startCode.Length + dquyjj.rdaihh(2)).Trim();
                string endCode = line.Substring(dquyjj.rdaihh(1), line.IndexOf(dquyji.rdaihe(17189)) - dquyjj.rdaihh(1));
                line = line.Remove(dquyjj.rdaihh(0), endCode.Length + dquyjj.rdaihh(2)).Trim();
                List<string> keys = new List<string>();
                // Both codes are parsed in the same base that later formats each key, so keys and
                // codes agree.
                int startValue = Convert.ToInt32(startCode, dquyjj.rdaihh(35));
                int endValue = Convert.ToInt32(endCode, dquyjj.rdaihh(35));
                // A single range covers at most 65,536 codes, the largest number of CIDs a font can address.
                long lastValue = Math.Min((long)endValue, (long)startValue + 0xFFFF);
                // lastValue is computed in long, so adding 0xFFFF to a start near int.MaxValue
                // cannot overflow; for example, start 10 and end 100000 give lastValue 65545,
                // which makes 65,536 keys.
                for (long code = startValue; code <= lastValue; code += dquyjj.rdaihh(1))
                {
                    byte[] keyBytes = HexToBytes(((int)code).ToString(dquyji.rdaihe(17243)));
                    // The bytes are reversed before decoding because Encoding.Unicode reads UTF-16
                    // little-endian, so the digit order is flipped into that byte order.
                    keyBytes = keyBytes.Reverse().ToArray();
                    string key = Encoding.Unicode.GetString(keyBytes);
                    keys.Add(key);
                }
                // This is the array form: each listed value maps to the key at the same position.
                if (line.StartsWith(dquyji.rdaihe(17246)))
                {
                    string[] values = line.Substring(line.IndexOf(dquyji.rdaihe(17246)) + dquyjj.rdaihh(1), line.IndexOf(dquyji.rdaihe(17244)) - dquyjj.rdaihh(1)).Trim().Split((char)dquyjj.rdaihh(36));
                    // Pairing stops at the shorter list, so if a range gives 4 keys but only 3
                    // values, the fourth key is dropped.
                    for (int i = dquyjj.rdaihh(0); i < keys.Count && i < values.Length; i += dquyjj.rdaihh(1))
                    {
                        // The first and last characters of each value, its delimiters, are
                        // stripped before conversion.
                        byte[] valueBytes = HexToBytes(values[i].Substring(dquyjj.rdaihh(1), values[i].Length - dquyjj.rdaihh(2)));
                        valueBytes = valueBytes.Reverse().ToArray();
                        string value = Encoding.Unicode.GetString(valueBytes);
                        // Dictionary.Add throws ArgumentException if two lines produce the same
                        // key.
                        dictionary.Add(keys[i], value);
                    }
                    continue;
                }
                // This is the single-destination form: the first key maps to the destination, and
                // each later key maps to the one before it plus one.
                string destination = line.Substring(line.IndexOf(dquyji.rdaihe(17234)) + dquyjj.rdaihh(1), line.IndexOf(dquyji.rdaihe(17189)) - dquyjj.rdaihh(1)).Trim();
                foreach (string key in keys)
                {
                    byte[] valueBytes = HexToBytes(destination);
                    valueBytes = valueBytes.Reverse().ToArray();
                    string value = Encoding.Unicode.GetString(valueBytes);
                    dictionary.Add(key, value);
                    // The destination is parsed, incremented and re-formatted after every key, so
                    // the third key gets the destination plus two.
                    int nextCode = Convert.ToInt32(destination, dquyjj.rdaihh(35)) + dquyjj.rdaihh(1);
                    destination = nextCode.ToString(dquyji.rdaihe(17243));
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Reads the string in fixed-width chunks that start at even indexes and parses each chunk
        /// as a byte; if the last chunk runs past the end of the string, Substring throws.
        /// </summary>
        private static byte[] HexToBytes(string hex)
        {
            return Enumerable.Range(dquyjj.rdaihh(0), hex.Length)
                .Where(index => index % dquyjj.rdaihh(2) == dquyjj.rdaihh(0))
                .Select(index => Convert.ToByte(hex.Substring(index, dquyjj.rdaihh(2)), dquyjj.rdaihh(35)))
                .ToArray();
        }

        /// <summary>
        /// Returns null for null input; otherwise each font's map merges every block found in its
        /// first entry whose name matches.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, string>> ParseCharacterMaps(Dictionary<string, dquumk> fonts)
        {
            if (fonts == null)
            {
                return null;
            }
            Dictionary<string, Dictionary<string, string>> dictionary = new Dictionary<string, Dictionary<string, string>>();
            foreach (string fontKey in fonts.Keys)
            {
                dquume[] names = ((dquulu)(object)fonts[fontKey]).ffirbh.iuwflp;
                for (int index = dquyjj.rdaihh(0); index < names.Length; index += dquyjj.rdaihh(1))
                {
                    dquume name = names[index];
                    // Only names whose igbwqt equals one marker string are processed, and the loop
                    // stops after the first match.
                    if (name.igbwqt != dquyji.rdaihe(17232))
                    {
                        continue;
                    }
                    dquumb entry = ((dquulu)(object)fonts[fontKey]).ffirbh[name];
                    if (entry != null)
                    {
                        // If the entry is a dquuqv, it is swapped for its qhjopf target before its
                        // content is read.
                        dquuqv reference = (object)entry as dquuqv;
                        if (reference != null)
                        {
                            entry = reference.qhjopf;
                        }
                    }
                    string text = ((dquulu)(object)entry).ffirbi.ToString();
                    string section = text;
                    // Each pass consumes one block of either kind and moves text past that block's
                    // end marker, so later blocks are reached in order.
                    while (text.Contains(dquyji.rdaihe(17231)) || text.Contains(dquyji.rdaihe(17265)))
                    {
                        if (text.IndexOf(dquyji.rdaihe(17231)) > dquyjj.rdaihh(0))
                        {
                            section = text.Substring(text.IndexOf(dquyji.rdaihe(17231)) + dquyji.rdaihe(17231).Length);
                            if (section.IndexOf(dquyji.rdaihe(17275)) > dquyjj.rdaihh(0))
                            {
                                section = section.Substring(dquyjj.rdaihh(0), section.IndexOf(dquyji.rdaihe(17275)) - dquyjj.rdaihh(1));
                                Dictionary<string, string> characters = trvlkw(section);
                                // Blocks after the first are merged with Add, so a key repeated
                                // across blocks of one font throws.
                                if (dictionary.ContainsKey(fontKey))
                                {
                                    foreach (KeyValuePair<string, string> pair in characters)
                                    {
                                        dictionary[fontKey].Add(pair.Key, pair.Value);
                                    }
                                }
                                else
                                {
                                    dictionary.Add(fontKey, characters);
                                }
                            }
                            text = text.Substring(text.IndexOf(dquyji.rdaihe(17275)) + dquyji.rdaihe(17275).Length);
                        }
                        if (text.IndexOf(dquyji.rdaihe(17265)) > dquyjj.rdaihh(0))
                        {
                            section = text.Substring(text.IndexOf(dquyji.rdaihe(17265)) + dquyji.rdaihe(17265).Length);
                            if (section.IndexOf(dquyji.rdaihe(17250)) > dquyjj.rdaihh(0))
                            {
                                section = section.Substring(dquyjj.rdaihh(0), section.IndexOf(dquyji.rdaihe(17250)) - dquyjj.rdaihh(1));
                                Dictionary<string, string> ranges = ParseRanges(section);
                                if (dictionary.ContainsKey(fontKey))
                                {
                                    foreach (KeyValuePair<string, string> pair in ranges)
                                    {
                                        dictionary[fontKey].Add(pair.Key, pair.Value);
                                    }
                                }
                                else
                                {
                                    dictionary.Add(fontKey, ranges);
                                }
                            }
                            text = text.Substring(text.IndexOf(dquyji.rdaihe(17250)) + dquyji.rdaihe(17250).Length);
                        }
                    }
                    break;
                }
            }
            return dictionary;
        }
    }
}
