/*
 * Turns text blocks of code-to-text mapping entries into lookup dictionaries keyed by the decoded
 * source text. ParseCharMappings handles one source and one target per line, and
 * ParseRangeMappings expands a start/end span into one key per code. Each code is written out by
 * ToString, cut into bytes by HexToBytes, then reversed and decoded as little-endian UTF-16, so
 * the text is read high byte first. Both parsers share HexToBytes and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class ToUnicodeMapParser
    {
        /// <summary>
        /// Each non-empty piece after the split must carry both fields, or the Substring and
        /// Convert calls throw; nothing is caught here.
        /// </summary>
        private static Dictionary<string, string> ParseCharMappings(string cmap)
        {
            Dictionary<string, string> mappings = new Dictionary<string, string>();
            string[] lines = cmap.Split(new string[]{ggakdc.aibjvo(40709)}, StringSplitOptions.RemoveEmptyEntries);
            for(int index = ggakdd.aibjvo(0); index < lines.Length; index += ggakdd.aibjvo(1))
            {
                string line = lines[index].Trim();
                // The field runs from just past the opening character up to the first delimiter,
                // so a line without the delimiter gives a negative length and throws.
                string source = line.Substring(ggakdd.aibjvo(1), line.IndexOf(ggakdc.aibjvo(40704)) - ggakdd.aibjvo(1));
                int sourceCode = Convert.ToInt32(source, ggakdd.aibjvo(35));
                // Drops the first field plus its two surrounding delimiter characters so the
                // second field can be cut the same way.
                line = line.Remove(ggakdd.aibjvo(0), source.Length + ggakdd.aibjvo(2)).Trim();
                string target = line.Substring(ggakdd.aibjvo(1), line.IndexOf(ggakdc.aibjvo(40704)) - ggakdd.aibjvo(1));
                int targetCode = Convert.ToInt32(target, ggakdd.aibjvo(35));

                // Going through int and back through a fixed format normalises the digit text
                // before it is split into bytes.
                byte[] sourceBytes = HexToBytes(sourceCode.ToString(ggakdc.aibjvo(40711)));
                sourceBytes = sourceBytes.Reverse().ToArray();
                string key = Encoding.Unicode.GetString(sourceBytes);

                byte[] targetBytes = HexToBytes(targetCode.ToString(ggakdc.aibjvo(40711)));
                targetBytes = targetBytes.Reverse().ToArray();
                string value = Encoding.Unicode.GetString(targetBytes);

                // Dictionary.Add throws on a repeated source, so duplicate entries abort the whole
                // parse.
                mappings.Add(key, value);
            }
            return mappings;
        }

        private static Dictionary<string, string> ParseRangeMappings(string cmap)
        {
            Dictionary<string, string> mappings = new Dictionary<string, string>();
            string[] lines = cmap.Split(new string[]{ggakdc.aibjvo(40706)}, StringSplitOptions.RemoveEmptyEntries);
            for(int index = ggakdd.aibjvo(0); index < lines.Length; index += ggakdd.aibjvo(1))
            {
                string line = lines[index].Trim();
                // Start and end are cut like the fields in ParseCharMappings, each followed by a
                // Remove so the rest of the line holds only the target part.
                string start = line.Substring(ggakdd.aibjvo(1), line.IndexOf(ggakdc.aibjvo(40732)) - ggakdd.aibjvo(1));
                line = line.Remove(ggakdd.aibjvo(0), start.Length + ggakdd.aibjvo(2)).Trim();
                string end = line.Substring(ggakdd.aibjvo(1), line.IndexOf(ggakdc.aibjvo(40732)) - ggakdd.aibjvo(1));
                line = line.Remove(ggakdd.aibjvo(0), end.Length + ggakdd.aibjvo(2)).Trim();
                int code = Convert.ToInt32(start, ggakdd.aibjvo(35));
                List<string> keys = new List<string>();

                int endCode = Convert.ToInt32(end, ggakdd.aibjvo(35));

                // Stops on equality instead of relying on the loop test, so an endCode of
                // int.MaxValue ends here rather than wrapping code to int.MinValue and looping on.
                for(; code <= endCode; code += ggakdd.aibjvo(1))
                {
                    byte[] keyBytes = HexToBytes(code.ToString(ggakdc.aibjvo(40734)));
                    keyBytes = keyBytes.Reverse().ToArray();
                    string key = Encoding.Unicode.GetString(keyBytes);
                    keys.Add(key);
                    if(code == endCode)
                    {
                        break;
                    }
                }

                // The target is either a list of separate values or a single starting value; the
                // first character decides which branch reads it.
                if(line.StartsWith(ggakdc.aibjvo(40731)))
                {
                    string list = line.Substring(line.IndexOf(ggakdc.aibjvo(40731)) + ggakdd.aibjvo(1), line.IndexOf(ggakdc.aibjvo(40725)) - ggakdd.aibjvo(1)).Trim();
                    string[] values = list.Split((char)ggakdd.aibjvo(36));
                    // Extra keys or extra values are dropped silently, since pairing stops at the
                    // shorter count.
                    for(int n = ggakdd.aibjvo(0); n < keys.Count && n < values.Length; n += ggakdd.aibjvo(1))
                    {
                        byte[] valueBytes = HexToBytes(values[n].Substring(ggakdd.aibjvo(1), values[n].Length - ggakdd.aibjvo(2)));
                        valueBytes = valueBytes.Reverse().ToArray();
                        string value = Encoding.Unicode.GetString(valueBytes);
                        mappings.Add(keys[n], value);
                    }
                }
                else
                {
                    // One target serves the whole span: each key gets the current value, which is
                    // then stepped by one.
                    string current = line.Substring(line.IndexOf(ggakdc.aibjvo(40727)) + ggakdd.aibjvo(1), line.IndexOf(ggakdc.aibjvo(40732)) - ggakdd.aibjvo(1)).Trim();
                    foreach(string key in keys)
                    {
                        byte[] valueBytes = HexToBytes(current);
                        valueBytes = valueBytes.Reverse().ToArray();
                        string value = Encoding.Unicode.GetString(valueBytes);
                        mappings.Add(key, value);
                        int next = Convert.ToInt32(current, ggakdd.aibjvo(35)) + ggakdd.aibjvo(1);
                        current = next.ToString(ggakdc.aibjvo(40734));
                    }
                }
            }
            return mappings;
        }
        
        /// <summary>
        /// Positions that pass the modulo test start each chunk, and each chunk is parsed as one
        /// byte, so a string whose length doesn't divide evenly makes the last Substring throw.
        /// </summary>
        private static byte[] HexToBytes(string hex)
            => Enumerable.Range(ggakdd.aibjvo(0), hex.Length).Where(position => position % ggakdd.aibjvo(2) == ggakdd.aibjvo(0)).Select(position => Convert.ToByte(hex.Substring(position, ggakdd.aibjvo(2)), ggakdd.aibjvo(35))).ToArray();
    }
}
