/*
 * Builds, for each font in a keyed collection, a dictionary from source character strings to
 * target character strings by reading text blocks out of one entry of that font's nsjfao.
 * ReadCharacterMaps finds the entry and cuts its text into blocks between two kinds of start and
 * end markers. It hands one kind of block to ParsePairs and the other to ParseRanges, and merges
 * their results per font key. Both parsers turn hex tokens into bytes with HexToBytes, reverse
 * them and decode them as UTF-16 text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class FontCharacterMaps
    {
        /// <summary>
        /// Returns null for null input. Otherwise it returns one entry per font whose matching map
        /// entry yields at least one parsed block; fonts with no such entry or block are left out
        /// rather than given empty dictionaries.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, string>> ReadCharacterMaps(Dictionary<string, IronPdf.nexama> fonts)
        {
            if (fonts == null)
                return null;

            Dictionary<string, Dictionary<string, string>> result = new Dictionary<string, Dictionary<string, string>>();

            foreach (var fontKey in fonts.Keys)
            {
                // The key array is walked directly so the search can stop at the first key whose
                // afvaic matches, instead of doing a lookup for each key.
                IronPdf.nexals[] entryKeys = fonts[fontKey].nsjfao.pmogfr;

                for (int index = IronPdf.nexayw.uugero(0); index < entryKeys.Length; index += IronPdf.nexayw.uugero(2))
                {
                    IronPdf.nexals entryKey = entryKeys[index];

                    // Only the first key with this afvaic value is processed for a font; the break
                    // at the end of this branch ends the key scan.
                    if (entryKey.afvaic == IronPdf.nexayx.ecopfq("", 61245))
                    {
                        IronPdf.nexalp mapObject = fonts[fontKey].nsjfao[entryKey];

                        if (mapObject != null)
                        {
                            // A nexaqx is replaced by its tpwfxh before its text is read, so the
                            // parsing below works on the object it leads to.
                            IronPdf.nexaqx reference = mapObject as IronPdf.nexaqx;
                            if (reference != null)
                            {
                                mapObject = reference.tpwfxh;
                            }
                        }

                        // remaining is consumed from the front as blocks are found; block holds
                        // the slice currently being parsed.
                        string remaining = mapObject.nsjfao.ToString();
                        string block = remaining;
                        // Loops while either start marker is still present in the unconsumed text,
                        // so several blocks of both kinds in one stream are all collected.
                        while (remaining.Contains(IronPdf.nexayx.ecopfq("", 61764)) || remaining.Contains(IronPdf.nexayx.ecopfq("", 57791)))
                        {
                            // A start marker is handled only when its index exceeds uugero(0);
                            // block then holds everything after that marker.
                            if (remaining.IndexOf(IronPdf.nexayx.ecopfq("", 61764)) > IronPdf.nexayw.uugero(0))
                            {
                                block = remaining.Substring(remaining.IndexOf(IronPdf.nexayx.ecopfq("", 61764)) + IronPdf.nexayx.ecopfq("", 61764).Length);

                                if (block.IndexOf(IronPdf.nexayx.ecopfq("", 62989)) > IronPdf.nexayw.uugero(0))
                                {
                                    // Cuts the block so it ends uugero(2) characters before the
                                    // end marker, dropping the text that separates the last entry
                                    // from the marker.
                                    block = block.Substring(IronPdf.nexayw.uugero(0), block.IndexOf(IronPdf.nexayx.ecopfq("", 62989)) - IronPdf.nexayw.uugero(2));

                                    Dictionary<string, string> pairs = ParsePairs(block);

                                    // The first block's dictionary is stored as the font's entry,
                                    // and later blocks are added into that same object.
                                    // Dictionary.Add throws ArgumentException if a later block
                                    // repeats a source already mapped for this font.
                                    if (result.ContainsKey(fontKey))
                                    {
                                        foreach (var pair in pairs)
                                            result[fontKey].Add(pair.Key, pair.Value);
                                    }
                                    else
                                        result.Add(fontKey, pairs);
                                }

                                // Advances remaining past the end marker so the next pass of the
                                // while loop finds the following block.
                                remaining = remaining.Substring(remaining.IndexOf(IronPdf.nexayx.ecopfq("", 62989)) + IronPdf.nexayx.ecopfq("", 62989).Length);
                            }

                            // The second block kind goes through the same cut, parse and merge
                            // steps, with its own markers and ParseRanges.
                            if (remaining.IndexOf(IronPdf.nexayx.ecopfq("", 57791)) > IronPdf.nexayw.uugero(0))
                            {
                                block = remaining.Substring(remaining.IndexOf(IronPdf.nexayx.ecopfq("", 57791)) + IronPdf.nexayx.ecopfq("", 57791).Length);

                                if (block.IndexOf(IronPdf.nexayx.ecopfq("", 58649)) > IronPdf.nexayw.uugero(0))
                                {
                                    block = block.Substring(IronPdf.nexayw.uugero(0), block.IndexOf(IronPdf.nexayx.ecopfq("", 58649)) - IronPdf.nexayw.uugero(2));

                                    Dictionary<string, string> ranges = ParseRanges(block);

                                    if (result.ContainsKey(fontKey))
                                    {
                                        foreach (var range in ranges)
                                            result[fontKey].Add(range.Key, range.Value);
                                    }
                                    else
                                        result.Add(fontKey, ranges);
                                }

                                // Advances past this block's end marker, which keeps the loop
                                // moving toward the text's end.
                                remaining = remaining.Substring(remaining.IndexOf(IronPdf.nexayx.ecopfq("", 58649)) + IronPdf.nexayx.ecopfq("", 58649).Length);
                            }
                        }
                        
                        // Stops the key scan once the matching entry has been handled, even if
                        // other keys share the same afvaic.
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Each line gives a first code, a last code and then either a bracketed list of targets or
        /// one starting target. Every code in the range is mapped to a target.
        /// </summary>
        private static Dictionary<string, string> ParseRanges(string block)
        {
            Dictionary<string, string> mappings = new Dictionary<string, string>();

            // Empty pieces are removed, so blank lines between entries add nothing.
            string[] lines = block.Split(new string[] { IronPdf.nexayx.ecopfq("", 62613) }, StringSplitOptions.RemoveEmptyEntries);

            for (int lineIndex = IronPdf.nexayw.uugero(0); lineIndex < lines.Length; lineIndex += IronPdf.nexayw.uugero(2))
            {
                string line = lines[lineIndex].Trim();
                string firstHex = null;
                string lastHex = null;

                // The first token starts at offset uugero(2) and ends at the delimiter. The Remove
                // then drops the token plus uugero(5) surrounding characters, so the next token
                // sits at the line's start.
                firstHex = line.Substring(IronPdf.nexayw.uugero(2), line.IndexOf(IronPdf.nexayx.ecopfq("", 61079)) - IronPdf.nexayw.uugero(2));
                line = line.Remove(IronPdf.nexayw.uugero(0), firstHex.Length + IronPdf.nexayw.uugero(5)).Trim();

                lastHex = line.Substring(IronPdf.nexayw.uugero(2), line.IndexOf(IronPdf.nexayx.ecopfq("", 61079)) - IronPdf.nexayw.uugero(2));
                line = line.Remove(IronPdf.nexayw.uugero(0), lastHex.Length + IronPdf.nexayw.uugero(5)).Trim();

                int code = Convert.ToInt32(firstHex, IronPdf.nexayw.uugero(37));
                // Convert.ToInt32 with a base argument accepts only 2, 8, 10 or 16. The last code
                // is clamped to code | 0xFF so a range stays within one block of 256. For example,
                // first 0x0120 and last 0x0305 gives lastCode 0x01FF.
                int lastCode = Math.Min(Convert.ToInt32(lastHex, IronPdf.nexayw.uugero(37)), code | 0xFF);
                List<string> sources = new List<string>();
                for (; code <= lastCode; code += IronPdf.nexayw.uugero(2))
                {
                    byte[] sourceBytes = HexToBytes(code.ToString(IronPdf.nexayx.ecopfq("", 62902)));
                    // Encoding.Unicode decodes little-endian UTF-16. Reversing the bytes makes the
                    // first byte in the hex text the high-order byte of a two-byte unit.
                    sourceBytes = sourceBytes.Reverse().ToArray();
                    string source = Encoding.Unicode.GetString(sourceBytes);
                    sources.Add(source);

                    // Exits as soon as the last code is added, so the step never carries code past
                    // lastCode.
                    if (code == lastCode)
                        break;
                }

                // A line starting with this marker lists one target per source. Other lines give
                // one target that is incremented for each following source.
                if (line.StartsWith(IronPdf.nexayx.ecopfq("", 61826)))
                {
                    string targetList = line.Substring(line.IndexOf(IronPdf.nexayx.ecopfq("", 61826)) + IronPdf.nexayw.uugero(2), line.IndexOf(IronPdf.nexayx.ecopfq("", 60844)) - IronPdf.nexayw.uugero(2)).Trim();
                    // Targets are matched to sources by position, so the list must have at least
                    // as many items as the range has codes, or the indexing throws.
                    string[] targets = targetList.Split(new char[] { (char)IronPdf.nexayw.uugero(38) });

                    for (int targetIndex = IronPdf.nexayw.uugero(0); targetIndex < sources.Count; targetIndex += IronPdf.nexayw.uugero(2))
                    {
                        // Each list item has uugero(2) leading characters and uugero(5) characters
                        // in total stripped before its hex is converted.
                        byte[] targetBytes = HexToBytes(targets[targetIndex].Substring(IronPdf.nexayw.uugero(2), targets[targetIndex].Length - IronPdf.nexayw.uugero(5)));
                        targetBytes = targetBytes.Reverse().ToArray();
                        string target = Encoding.Unicode.GetString(targetBytes);
                        mappings.Add(sources[targetIndex], target);
                    }
                }
                else
                {
                    string targetHex = line.Substring(line.IndexOf(IronPdf.nexayx.ecopfq("", 57544)) + IronPdf.nexayw.uugero(2), line.IndexOf(IronPdf.nexayx.ecopfq("", 61079)) - IronPdf.nexayw.uugero(2)).Trim();

                    foreach (string source in sources)
                    {
                        byte[] targetBytes = HexToBytes(targetHex);
                        targetBytes = targetBytes.Reverse().ToArray();
                        string target = Encoding.Unicode.GetString(targetBytes);
                        mappings.Add(source, target);

                        // Consecutive sources get consecutive targets: after each mapping the
                        // target hex is parsed, increased by uugero(2) and formatted back into
                        // text.
                        int nextCode = Convert.ToInt32(targetHex, IronPdf.nexayw.uugero(37)) + IronPdf.nexayw.uugero(2);
                        targetHex = nextCode.ToString(IronPdf.nexayx.ecopfq("", 62902));
                    }
                }
            }

            return mappings;
        }

        /// <summary>
        /// Parses lines that each hold one source token and one target token, mapping each decoded
        /// source to its decoded target.
        /// </summary>
        private static Dictionary<string, string> ParsePairs(string block)
        {
            Dictionary<string, string> mappings = new Dictionary<string, string>();

            string[] lines = block.Split(new string[] { IronPdf.nexayx.ecopfq("", 62346) }, StringSplitOptions.RemoveEmptyEntries);

            for (int lineIndex = IronPdf.nexayw.uugero(0); lineIndex < lines.Length; lineIndex += IronPdf.nexayw.uugero(2))
            {
                string line = lines[lineIndex].Trim();

                // Tokens are sliced the same way as in ParseRanges, but with this method's own
                // delimiter.
                string sourceHex = line.Substring(IronPdf.nexayw.uugero(2), line.IndexOf(IronPdf.nexayx.ecopfq("", 57569)) - IronPdf.nexayw.uugero(2));
                line = line.Remove(IronPdf.nexayw.uugero(0), sourceHex.Length + IronPdf.nexayw.uugero(5)).Trim();

                string targetHex = line.Substring(IronPdf.nexayw.uugero(2), line.IndexOf(IronPdf.nexayx.ecopfq("", 57569)) - IronPdf.nexayw.uugero(2));

                int sourceCode = Convert.ToInt32(sourceHex, IronPdf.nexayw.uugero(37));
                // Both codes are re-formatted with a format string of their own before conversion,
                // so the byte count comes from that format and not from the token's written
                // length.
                byte[] sourceBytes = HexToBytes(sourceCode.ToString(IronPdf.nexayx.ecopfq("", 58338)));
                sourceBytes = sourceBytes.Reverse().ToArray();
                string source = Encoding.Unicode.GetString(sourceBytes);

                int targetCode = Convert.ToInt32(targetHex, IronPdf.nexayw.uugero(37));
                byte[] targetBytes = HexToBytes(targetCode.ToString(IronPdf.nexayx.ecopfq("", 58338)));
                targetBytes = targetBytes.Reverse().ToArray();
                string target = Encoding.Unicode.GetString(targetBytes);

                // A source repeated within one block makes Add throw ArgumentException.
                mappings.Add(source, target);
            }

            return mappings;
        }

        /// <summary>
        /// Reads fixed-width substrings of the hex text as bytes, in text order.
        /// </summary>
        private static byte[] HexToBytes(string hex)
        {
            IEnumerable<int> positions = Enumerable.Range(IronPdf.nexayw.uugero(0), hex.Length);

            // Keeps positions that are multiples of uugero(5) and reads uugero(5) characters at
            // each one. A length that is not a multiple of that width makes the final Substring
            // throw.
            return positions.Where(position => position % IronPdf.nexayw.uugero(5) == IronPdf.nexayw.uugero(0)).Select(position => Convert.ToByte(hex.Substring(position, IronPdf.nexayw.uugero(5)), IronPdf.nexayw.uugero(37))).ToArray();
        }
    }
}
