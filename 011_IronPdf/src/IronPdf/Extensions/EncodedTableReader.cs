/*
 * Builds a string-to-string lookup from a text table. ParseTable splits the source into entries,
 * and each entry gives a first and a last code. Every code in that inclusive range becomes a key.
 * Each key then takes either its own item from a value list or, in the other form, a single
 * starting value that is stepped up for each later key. Keys and values both go through
 * HexToBytes, a byte reversal and Encoding.Unicode decoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class EncodedTableReader
    {
        private static Dictionary<string, string> ParseTable(string source)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            string[] separator = new string[lvmxrj.dykfqh(1)];
            separator[lvmxrj.dykfqh(0)] = lvmxri.dykfqh(40900);
            string[] entries = source.Split(separator, (StringSplitOptions)lvmxrj.dykfqh(1));

            for (int index = lvmxrj.dykfqh(0); index < entries.Length; index += lvmxrj.dykfqh(1))
            {
                string entry = entries[index].Trim();

                string firstCode = entry.Substring(lvmxrj.dykfqh(1), entry.IndexOf(lvmxri.dykfqh(40902)) - lvmxrj.dykfqh(1));
                // Removing the code and the characters after it, then trimming, leaves the last
                // code at the front, so the next Substring reads it in the same way.
                entry = entry.Remove(lvmxrj.dykfqh(0), firstCode.Length + lvmxrj.dykfqh(7)).Trim();

                string lastCode = entry.Substring(lvmxrj.dykfqh(1), entry.IndexOf(lvmxri.dykfqh(40902)) - lvmxrj.dykfqh(1));
                entry = entry.Remove(lvmxrj.dykfqh(0), lastCode.Length + lvmxrj.dykfqh(7)).Trim();

                List<string> keys = new List<string>();
                // The range includes both ends. If the first code is greater than the last, no
                // keys are made and the entry adds nothing to the result.
                for (int code = Convert.ToInt32(firstCode, lvmxrj.dykfqh(35)); code <= Convert.ToInt32(lastCode, lvmxrj.dykfqh(35)); code += lvmxrj.dykfqh(1))
                {
                    byte[] keyBytes = HexToBytes(code.ToString(lvmxri.dykfqh(40896)));
                    // The reversal puts the first parsed byte last, so Encoding.Unicode, which
                    // reads low byte first, treats it as the most significant.
                    keyBytes = Enumerable.Reverse(keyBytes).ToArray();
                    string key = Encoding.Unicode.GetString(keyBytes);
                    keys.Add(key);
                }

                if (entry.StartsWith(lvmxri.dykfqh(40925)))
                {
                    string valueList = entry.Substring(entry.IndexOf(lvmxri.dykfqh(40925)) + lvmxrj.dykfqh(1), entry.IndexOf(lvmxri.dykfqh(40927)) - lvmxrj.dykfqh(1)).Trim();
                    char[] valueSeparator = new char[lvmxrj.dykfqh(1)];
                    valueSeparator[lvmxrj.dykfqh(0)] = (char)lvmxrj.dykfqh(36);
                    string[] values = valueList.Split(valueSeparator);

                    // Values are matched to keys by position. The list needs at least as many
                    // items as the range has codes, or the indexing throws.
                    for (int position = lvmxrj.dykfqh(0); position < keys.Count; position += lvmxrj.dykfqh(1))
                    {
                        byte[] valueBytes = HexToBytes(values[position].Substring(lvmxrj.dykfqh(1), values[position].Length - lvmxrj.dykfqh(7)));
                        valueBytes = Enumerable.Reverse(valueBytes).ToArray();
                        string value = Encoding.Unicode.GetString(valueBytes);
                        // Dictionary.Add throws if the key is already present, so overlapping
                        // ranges across entries make the whole parse fail.
                        result.Add(keys[position], value);
                    }
                }
                else
                {
                    string valueCode = entry.Substring(entry.IndexOf(lvmxri.dykfqh(40921)) + lvmxrj.dykfqh(1), entry.IndexOf(lvmxri.dykfqh(40902)) - lvmxrj.dykfqh(1)).Trim();

                    foreach (string key in keys)
                    {
                        byte[] valueBytes = HexToBytes(valueCode);
                        valueBytes = Enumerable.Reverse(valueBytes).ToArray();
                        string value = Encoding.Unicode.GetString(valueBytes);
                        result.Add(key, value);

                        // Each key gets the next code in turn, so the range maps onto a run of
                        // consecutive values that begins at the entry's value code.
                        int nextCode = Convert.ToInt32(valueCode, lvmxrj.dykfqh(35)) + lvmxrj.dykfqh(1);
                        valueCode = nextCode.ToString(lvmxri.dykfqh(40896));
                    }
                }
            }

            return result;
        }

        private static byte[] HexToBytes(string hex)
        {
            // Each position divisible by the chunk width starts one byte, which is parsed from
            // that many characters. A trailing partial chunk makes Substring throw.
            return Enumerable.Range(lvmxrj.dykfqh(0), hex.Length)
                .Where(position => position % lvmxrj.dykfqh(7) == lvmxrj.dykfqh(0))
                .Select(position => Convert.ToByte(hex.Substring(position, lvmxrj.dykfqh(7)), lvmxrj.dykfqh(35)))
                .ToArray();
        }
    }
}
