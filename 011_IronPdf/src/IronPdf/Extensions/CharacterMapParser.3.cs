/*
 * Turns text blocks of code-mapping lines into dictionaries from a source string to a target
 * string. Each line's delimited tokens are parsed as integers and formatted back to text.
 * HexToBytes turns that text into bytes. The bytes are reversed and decoded with Encoding.Unicode,
 * which reads UTF-16 little-endian, so the reversal feeds the decoder the low byte first. Both
 * parsers build a fresh dictionary per call and share only HexToBytes.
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
        /// Each split line yields one pair: a source token, then a target token, each read from the
        /// character after its opening delimiter up to the next closing delimiter.
        /// </summary>
        private static Dictionary<string, string> ParseCharacterMappings(string content)
        {
            Dictionary<string, string> mappings = new Dictionary<string, string>();
            string[] separators = new string[oqlkwl.mkhgyn(1)];
            separators[oqlkwl.mkhgyn(0)] = oqlkwk.mkhgyn(9084);
            string[] lines = content.Split(separators, (StringSplitOptions)oqlkwl.mkhgyn(1));

            for (int index = oqlkwl.mkhgyn(0); index < lines.Length; index += oqlkwl.mkhgyn(1))
            {
                string line = lines[index].Trim();
                // If the line lacks the closing delimiter, IndexOf returns -1, the length goes
                // negative and Substring throws.
                string sourceHex = line.Substring(oqlkwl.mkhgyn(1), line.IndexOf(oqlkwk.mkhgyn(9086)) - oqlkwl.mkhgyn(1));
                int sourceCode = Convert.ToInt32(sourceHex, oqlkwl.mkhgyn(35));
                // Drops the token plus its two delimiters so the target token starts the remaining
                // text.
                line = line.Remove(oqlkwl.mkhgyn(0), sourceHex.Length + oqlkwl.mkhgyn(2)).Trim();
                string targetHex = line.Substring(oqlkwl.mkhgyn(1), line.IndexOf(oqlkwk.mkhgyn(9086)) - oqlkwl.mkhgyn(1));
                int targetCode = Convert.ToInt32(targetHex, oqlkwl.mkhgyn(35));

                byte[] sourceBytes = HexToBytes(sourceCode.ToString(oqlkwk.mkhgyn(9080)));
                // Example: bytes {0x00, 0x41} reversed to {0x41, 0x00} decode as "A".
                sourceBytes = Enumerable.ToArray(Enumerable.Reverse(sourceBytes));
                string source = Encoding.Unicode.GetString(sourceBytes);

                byte[] targetBytes = HexToBytes(targetCode.ToString(oqlkwk.mkhgyn(9080)));
                targetBytes = Enumerable.ToArray(Enumerable.Reverse(targetBytes));
                string target = Encoding.Unicode.GetString(targetBytes);

                // Dictionary.Add throws on a repeated source, so one bad or duplicated line aborts
                // the whole parse.
                mappings.Add(source, target);
            }

            return mappings;
        }


        /// <summary>
        /// Each line gives a start and end source code, then either a bracketed list of targets or
        /// one starting target.
        /// </summary>
        private static Dictionary<string, string> ParseRangeMappings(string content)
        {
            Dictionary<string, string> mappings = new Dictionary<string, string>();
            string[] separators = new string[oqlkwl.mkhgyn(1)];
            separators[oqlkwl.mkhgyn(0)] = oqlkwk.mkhgyn(9077);
            string[] lines = content.Split(separators, (StringSplitOptions)oqlkwl.mkhgyn(1));

            for (int index = oqlkwl.mkhgyn(0); index < lines.Length; index += oqlkwl.mkhgyn(1))
            {
                string line = lines[index].Trim();
                string startHex = line.Substring(oqlkwl.mkhgyn(1), line.IndexOf(oqlkwk.mkhgyn(9079)) - oqlkwl.mkhgyn(1));
                int code = Convert.ToInt32(startHex, oqlkwl.mkhgyn(35));
                line = line.Remove(oqlkwl.mkhgyn(0), startHex.Length + oqlkwl.mkhgyn(2)).Trim();
                string endHex = line.Substring(oqlkwl.mkhgyn(1), line.IndexOf(oqlkwk.mkhgyn(9079)) - oqlkwl.mkhgyn(1));
                line = line.Remove(oqlkwl.mkhgyn(0), endHex.Length + oqlkwl.mkhgyn(2)).Trim();

                List<string> sources = new List<string>();
                // The end bound is parsed again on every pass; a start above the end gives no
                // sources.
                for (; code <= Convert.ToInt32(endHex, oqlkwl.mkhgyn(35)); code += oqlkwl.mkhgyn(1))
                {
                    byte[] sourceBytes = HexToBytes(code.ToString(oqlkwk.mkhgyn(9073)));
                    sourceBytes = Enumerable.ToArray(Enumerable.Reverse(sourceBytes));
                    string source = Encoding.Unicode.GetString(sourceBytes);
                    sources.Add(source);
                }

                // List form: the Nth source maps to the Nth list entry.
                if (line.StartsWith(oqlkwk.mkhgyn(9074)))
                {
                    string list = line.Substring(line.IndexOf(oqlkwk.mkhgyn(9074)) + oqlkwl.mkhgyn(1), line.IndexOf(oqlkwk.mkhgyn(9068)) - oqlkwl.mkhgyn(1)).Trim();
                    char[] listSeparators = new char[oqlkwl.mkhgyn(1)];
                    listSeparators[oqlkwl.mkhgyn(0)] = (char)oqlkwl.mkhgyn(36);
                    string[] targets = list.Split(listSeparators);
                    // The loop runs over sources.Count, so a list shorter than the range throws
                    // IndexOutOfRangeException, and extra entries are ignored.
                    for (int position = oqlkwl.mkhgyn(0); position < sources.Count; position += oqlkwl.mkhgyn(1))
                    {
                        // The first and last character of each entry are cut off as its
                        // delimiters.
                        byte[] targetBytes = HexToBytes(targets[position].Substring(oqlkwl.mkhgyn(1), targets[position].Length - oqlkwl.mkhgyn(2)));
                        targetBytes = Enumerable.ToArray(Enumerable.Reverse(targetBytes));
                        string target = Encoding.Unicode.GetString(targetBytes);
                        mappings.Add(sources[position], target);
                    }
                }
                else
                {
                    // Single-target form: sources map to consecutive target codes.
                    string targetHex = line.Substring(line.IndexOf(oqlkwk.mkhgyn(9070)) + oqlkwl.mkhgyn(1), line.IndexOf(oqlkwk.mkhgyn(9079)) - oqlkwl.mkhgyn(1)).Trim();
                    foreach (string source in sources)
                    {
                        byte[] targetBytes = HexToBytes(targetHex);
                        targetBytes = Enumerable.ToArray(Enumerable.Reverse(targetBytes));
                        string target = Encoding.Unicode.GetString(targetBytes);
                        mappings.Add(source, target);
                        // Example: three sources with starting target code t map to t, t+1 and
                        // t+2.
                        int nextCode = Convert.ToInt32(targetHex, oqlkwl.mkhgyn(35)) + oqlkwl.mkhgyn(1);
                        targetHex = nextCode.ToString(oqlkwk.mkhgyn(9073));
                    }
                }
            }

            return mappings;
        }


        /// <summary>
        /// Converts each two-character pair starting at an even position into one byte. An
        /// odd-length input makes the last Substring run past the end and throw.
        /// </summary>
        private static byte[] HexToBytes(string hex)
        {
            return Enumerable.Range(oqlkwl.mkhgyn(0), hex.Length)
                .Where(position => position % oqlkwl.mkhgyn(2) == oqlkwl.mkhgyn(0))
                .Select(position => Convert.ToByte(hex.Substring(position, oqlkwl.mkhgyn(2)), oqlkwl.mkhgyn(35)))
                .ToArray();
        }
    }
}
