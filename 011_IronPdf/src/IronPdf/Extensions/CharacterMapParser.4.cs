/*
 * Turns range entries into a source-to-target string map: every hex code from first to last
 * inclusive becomes a UTF-16 source string, and each one gets either the matching item of an
 * explicit target list or a start value that counts up by one per code.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    static internal partial class CharacterMapParser
    {
        private static Dictionary<string, string> ParseRanges(string text)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            string line;
            string[] lines = text.Split(new[] { ofoxdf.ryfcoj(4630) }, StringSplitOptions.RemoveEmptyEntries);
            for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
            {
                line = lines[lineIndex].Trim();
                string first = line.Substring(1, (line.IndexOf(ofoxdf.ryfcoj(4628)) - 1));
                line = line.Remove(0, (first.Length + 2)).Trim();
                string last = line.Substring(1, (line.IndexOf(ofoxdf.ryfcoj(4628)) - 1));
                line = line.Remove(0, (last.Length + 2)).Trim();
                List<string> sources = new List<string>();
                // The upper bound is parsed again on each pass; if first exceeds last, no sources
                // are made and the entry adds nothing. For example, 0x20 to 0x22 yields three
                // sources.
                for (int code = Convert.ToInt32(first, 16); code <= Convert.ToInt32(last, 16); code += 1)
                {
                    byte[] bytes = HexToBytes(code.ToString(ofoxdf.ryfcoj(4626)));
                    bytes = bytes.Reverse().ToArray();
                    string source = Encoding.Unicode.GetString(bytes);
                    sources.Add(source);
                }
                if (line.StartsWith(ofoxdf.ryfcoj(4719)))
                {
                    string list = line.Substring((line.IndexOf(ofoxdf.ryfcoj(4719)) + 1), (line.IndexOf(ofoxdf.ryfcoj(4717)) - 1)).Trim();
                    string[] targets = list.Split(' ');
                    // Targets are indexed by source position, so a list shorter than the range
                    // throws IndexOutOfRangeException, and extra targets are ignored.
                    for (int index = 0; index < sources.Count; index++)
                    {
                        // Strips each target's first and last character before reading its hex
                        // digits.
                        byte[] bytes = HexToBytes(targets[index].Substring(1, (targets[index].Length - 2)));
                        bytes = bytes.Reverse().ToArray();
                        string target = Encoding.Unicode.GetString(bytes);
                        map.Add(sources[index], target);
                    }
                }
                else
                {
                    string target = line.Substring((line.IndexOf(ofoxdf.ryfcoj(4715)) + 1), (line.IndexOf(ofoxdf.ryfcoj(4628)) - 1)).Trim();
                    foreach (string source in sources)
                    {
                        byte[] bytes = HexToBytes(target);
                        bytes = bytes.Reverse().ToArray();
                        string value = Encoding.Unicode.GetString(bytes);
                        // Add throws ArgumentException if a source already exists, including one
                        // added by an earlier entry.
                        map.Add(source, value);
                        // Advances the target for each source; for example, a start of 0x41 maps
                        // three sources to 0x41, 0x42 and 0x43.
                        int next = Convert.ToInt32(target, 16) + 1;
                        target = next.ToString(ofoxdf.ryfcoj(4626));
                    }
                }
            }
            return map;
        }
    }
}
