/*
 * Builds a dictionary from text in which each line gives a start code, an end code and either one
 * target or a bracketed list of targets. ParseRanges expands every line's range into individual
 * codes and puts one entry per code into a single map. Codes and targets both go through the same
 * decoding: HexToBytes, then byte reversal, then UTF-16 decoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    static class CMapRangeParser
    {
        static private Dictionary<string, string> ParseRanges(string text)
        {
            var map = new Dictionary<string, string>();
            var lines = text.Split(new[] { lmbyha.ykscjw(4630) }, (StringSplitOptions)lmbyhb.ykscjw(1));
            for (int index = lmbyhb.ykscjw(0); index < lines.Length; index += lmbyhb.ykscjw(1))
            {
                var line = lines[index].Trim();
                // The start code is cut from just after the first character up to the closing
                // delimiter, then removed along with its surrounding characters. This leaves the
                // end code at the front of the trimmed line, so start must be read before end.
                var startCode = line.Substring(lmbyhb.ykscjw(1), line.IndexOf(lmbyha.ykscjw(4628)) - lmbyhb.ykscjw(1));
                line = line.Remove(lmbyhb.ykscjw(0), startCode.Length + lmbyhb.ykscjw(7)).Trim();
                var endCode = line.Substring(lmbyhb.ykscjw(1), line.IndexOf(lmbyha.ykscjw(4628)) - lmbyhb.ykscjw(1));
                line = line.Remove(lmbyhb.ykscjw(0), endCode.Length + lmbyhb.ykscjw(7)).Trim();
                string[] targets = null;
                string target = null;
                // A line beginning with the list marker maps codes one-to-one onto list items. Any
                // other line reads a single target that is advanced once per code.
                if (line.StartsWith(lmbyha.ykscjw(4719)))
                {
                    var targetList = line.Substring(line.IndexOf(lmbyha.ykscjw(4719)) + lmbyhb.ykscjw(1), line.IndexOf(lmbyha.ykscjw(4717)) - lmbyhb.ykscjw(1)).Trim();
                    targets = targetList.Split((char)lmbyhb.ykscjw(36));
                }
                else
                {
                    target = line.Substring(line.IndexOf(lmbyha.ykscjw(4715)) + lmbyhb.ykscjw(1), line.IndexOf(lmbyha.ykscjw(4628)) - lmbyhb.ykscjw(1)).Trim();
                }
                var rangeEnd = Convert.ToInt32(endCode, lmbyhb.ykscjw(35));
                var n = lmbyhb.ykscjw(0);
                for (int value = Convert.ToInt32(startCode, lmbyhb.ykscjw(35)); value <= rangeEnd; value += lmbyhb.ykscjw(1))
                {
                    // When the list is shorter than the range, the remaining codes get no entry.
                    if (targets != null && n >= targets.Length)
                    {
                        break;
                    }
                    var codeBytes = HexToBytes(value.ToString(lmbyha.ykscjw(4626)));
                    // Reversing the whole array flips the byte order of the text before
                    // Encoding.Unicode decodes it as little-endian.
                    codeBytes = codeBytes.Reverse().ToArray();
                    var sourceCode = Encoding.Unicode.GetString(codeBytes);
                    if (targets != null)
                    {
                        var targetBytes = HexToBytes(targets[n].Substring(lmbyhb.ykscjw(1), targets[n].Length - lmbyhb.ykscjw(7)));
                        targetBytes = targetBytes.Reverse().ToArray();
                        var targetText = Encoding.Unicode.GetString(targetBytes);
                        // Add throws ArgumentException if an earlier line already produced this
                        // code.
                        map.Add(sourceCode, targetText);
                    }
                    else
                    {
                        var targetBytes = HexToBytes(target);
                        targetBytes = targetBytes.Reverse().ToArray();
                        var targetText = Encoding.Unicode.GetString(targetBytes);
                        map.Add(sourceCode, targetText);
                        // Consecutive codes get consecutive targets: the target is reparsed as an
                        // integer, stepped and written back as text.
                        var nextTarget = Convert.ToInt32(target, lmbyhb.ykscjw(35)) + lmbyhb.ykscjw(1);
                        target = nextTarget.ToString(lmbyha.ykscjw(4626));
                    }
                    n += lmbyhb.ykscjw(1);
                    // Once value reaches int.MaxValue, the condition value <= rangeEnd could never
                    // fail, so the loop stops here.
                    if (value == int.MaxValue)
                    {
                        break;
                    }
                }
            }
            return map;
        }

        static private byte[] HexToBytes(string hex)
        {
            // The string is split into fixed-width chunks at positions that are multiples of the
            // width, and each chunk is converted to one byte.
            return Enumerable.Range(lmbyhb.ykscjw(0), hex.Length).Where(position => position % lmbyhb.ykscjw(7) == lmbyhb.ykscjw(0)).Select(position => Convert.ToByte(hex.Substring(position, lmbyhb.ykscjw(7)), lmbyhb.ykscjw(35))).ToArray();
        }
    }
}
