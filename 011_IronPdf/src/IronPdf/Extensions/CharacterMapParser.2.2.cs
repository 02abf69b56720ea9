/*
 * Turns single-code entries into a source-to-target string map: each entry's two hex codes pass
 * through HexToBytes, get byte-reversed and are decoded as UTF-16 little-endian text.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    static internal partial class CharacterMapParser
    {
        private static Dictionary<string, string> ParseCharacters(string text)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            string[] lines;
            lines = text.Split(new[] { ofoxdf.ryfcoj(4713) }, StringSplitOptions.RemoveEmptyEntries);
            for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
            {
                string line = lines[lineIndex].Trim();
                // Reads from after the first character up to the delimiter; if the delimiter is
                // missing, IndexOf returns -1 and Substring throws.
                string source = line.Substring(1, (line.IndexOf(ofoxdf.ryfcoj(4711)) - 1));
                // Removes the source plus its two enclosing characters, so the target can be read
                // with the same pattern.
                line = line.Remove(0, (source.Length + 2)).Trim();
                string target = line.Substring(1, (line.IndexOf(ofoxdf.ryfcoj(4711)) - 1));
                int sourceCode = Convert.ToInt32(source, 16);
                byte[] sourceBytes = HexToBytes(sourceCode.ToString(ofoxdf.ryfcoj(4709)));
                // For example, bytes 0x00, 0x41 reverse to 0x41, 0x00, which Encoding.Unicode
                // decodes as "A".
                sourceBytes = sourceBytes.Reverse().ToArray();
                string key = Encoding.Unicode.GetString(sourceBytes);
                int targetCode = Convert.ToInt32(target, 16);
                byte[] targetBytes = HexToBytes(targetCode.ToString(ofoxdf.ryfcoj(4709)));
                targetBytes = targetBytes.Reverse().ToArray();
                string value = Encoding.Unicode.GetString(targetBytes);
                // Add throws ArgumentException if the same source appears twice.
                map.Add(key, value);
            }
            return map;
        }
    }
}
