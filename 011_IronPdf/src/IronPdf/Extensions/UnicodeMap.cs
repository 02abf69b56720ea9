/*
 * Parses lines of ranges into a dictionary that maps one character string to another. Each line
 * gives a first and a last hex code between delimiters. These are followed either by a delimited
 * list with one hex value per code, or by a single starting value that grows by one per code. Hex
 * is turned into bytes, reversed and decoded as UTF-16 little-endian.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    static class UnicodeMap
    {
        static Dictionary<string, string> ParseRanges(string text)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            string[] lines = text.Split(new string[] {
                dttmlo.bbcvlm("", 62342)
            }
            , StringSplitOptions.RemoveEmptyEntries);
            for (int line = 0; line < lines.Length; line += 1)
            {
                string entry = lines[line].Trim();
                // Starting the substring at index 1 skips one leading delimiter character.
                // Removing first.Length + 2 characters drops the code along with one character on
                // each side.
                string first = entry.Substring(1, entry.IndexOf(dttmlo.bbcvlm("", 59397)) - 1);
                entry = entry.Remove(0, first.Length + 2).Trim();
                string last = entry.Substring(1, entry.IndexOf(dttmlo.bbcvlm("", 59397)) - 1);
                entry = entry.Remove(0, last.Length + 2).Trim();
                List<string> codes = new List<string>();
                for (int code = Convert.ToInt32(first, 16); code <= Convert.ToInt32(last, 16); code += 1)
                {
                    byte[] bytes = HexToBytes(code.ToString(dttmlo.bbcvlm("", 59646)));
                    // Reversing puts the big-endian hex bytes into the order Encoding.Unicode
                    // expects: hex 0041 gives bytes 00 41, which reversed to 41 00 decode as A.
                    bytes = bytes.Reverse().ToArray();
                    string character = Encoding.Unicode.GetString(bytes);
                    codes.Add(character);
                }

                if (entry.StartsWith(dttmlo.bbcvlm("", 58600)))
                {
                    string list = entry.Substring(entry.IndexOf(dttmlo.bbcvlm("", 58600)) + 1, entry.IndexOf(dttmlo.bbcvlm("", 59950)) - 1).Trim();
                    string[] values = list.Split((char)dttmln.egwpxv(7));
                    // values needs at least one entry per code, or values[index] throws. map.Add
                    // throws on a key that any earlier line has already added.
                    for (int index = 0; index < codes.Count; index += 1)
                    {
                        byte[] bytes = HexToBytes(values[index].Substring(1, values[index].Length - 2));
                        bytes = bytes.Reverse().ToArray();
                        string character = Encoding.Unicode.GetString(bytes);
                        map.Add(codes[index], character);
                    }
                }
                else
                {
                    string value = entry.Substring(entry.IndexOf(dttmlo.bbcvlm("", 62682)) + 1, entry.IndexOf(dttmlo.bbcvlm("", 59397)) - 1).Trim();
                    foreach (string key in codes)
                    {
                        byte[] bytes = HexToBytes(value);
                        bytes = bytes.Reverse().ToArray();
                        string character = Encoding.Unicode.GetString(bytes);
                        map.Add(key, character);
                        // Each following key gets the previous value plus one, formatted with the
                        // same format string that the range codes use.
                        int next = Convert.ToInt32(value, 16) + 1;
                        value = next.ToString(dttmlo.bbcvlm("", 59646));
                    }
                }
            }
            return map;
        }

        static byte[] HexToBytes(string hex)
        {
            IEnumerable<int> indexes = Enumerable.Range(0, hex.Length);
            // Each pair of digits starting at an even index becomes one byte, so an odd-length
            // string makes the last Substring(i, 2) throw.
            return indexes.Where(i => i % 2 == 0).Select(i => Convert.ToByte(hex.Substring(i, 2), 16)).ToArray();
        }
    }
}
