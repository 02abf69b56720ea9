/*
 * Builds, for each font in a resource dictionary, a lookup from character codes to Unicode text by
 * reading the font's ToUnicode CMap stream. ToUnicodeFs finds the ToUnicode entry, resolves an
 * indirect reference, and cuts the stream text into the sections between beginbfrange/endbfrange
 * and beginbfchar/endbfchar. Range sections go to ParseRangeLines and char sections to
 * ParseCharLines. Each parser returns a code-to-string dictionary, which is merged into that
 * font's entry. Both parsers turn hex digits into bytes with HexToBytes, reverse the bytes and
 * decode them as little-endian UTF-16, which reads a four-digit code as big-endian.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IronPdf.Bcl;
using IronPdf.Extensions;
using IronPdf.Plumbing;
using System.Runtime.CompilerServices;

#nullable enable
namespace IronPdf.Extensions
{
    internal static class ToUnicodeMapReader
    {
        /// <summary>
        /// Reads lines of the form [start] [end] and maps the start code to the end code, both as
        /// decoded strings. Lines are split on carriage returns only, and Trim removes any line
        /// feed. A repeated start code makes Add throw.
        /// </summary>
        private static Dictionary<string, string> ParseRangeLines(string cmap)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            string[] array = cmap.Split(new string[1] { "\r" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < array.Length; i++)
            {
                string text = array[i].Trim();
                string startHex = text.Substring(1, text.IndexOf("]") - 1);
                text = text.Remove(0, startHex.Length + 2).Trim();
                string endHex = text.Substring(1, text.IndexOf("]") - 1);
                int start = Convert.ToInt32(startHex, 16);
                // X4 pads the value to four digits so HexToBytes gets an even count. For example,
                // 0x41 becomes "0041", giving bytes 00 41, reversed to 41 00, which decodes to
                // "A". A code above 0xFFFF gives five digits, and that odd length makes HexToBytes
                // throw.
                byte[] startBytes = HexToBytes(start.ToString("X4"));
                startBytes = startBytes.Reverse().ToArray();
                string key = ASCIIEncoding.Unicode.GetString(startBytes);
                int end = Convert.ToInt32(endHex, 16);
                byte[] endBytes = HexToBytes(end.ToString("X4"));
                endBytes = endBytes.Reverse().ToArray();
                string value = ASCIIEncoding.Unicode.GetString(endBytes);
                dictionary.Add(key, value);
            }
            return dictionary;
        }

        /// <summary>
        /// Reads lines of the form &lt;lo&gt; &lt;hi&gt; followed by either &lt;dst&gt; or
        /// [&lt;d1&gt; &lt;d2&gt; ...], and maps every source code from lo to hi to its destination
        /// string. Empty lines are skipped, and a repeated source code makes Add throw.
        /// </summary>
        private static Dictionary<string, string> ParseCharLines(string cmap)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            string[] array = cmap.Split(new string[1] { "\r" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string line2 in array)
            {
                string text = line2.Trim();
                int length = text.Length;
                if (length == 0)
                {
                    continue;
                }
                // The token is taken from after the line's first character up to the first '>',
                // then the token and both delimiters are removed, so each line must start with
                // '<'.
                string text2 = text.Substring(1, text.IndexOf(">") - 1);
                text = text.Remove(0, text2.Length + 2).Trim();
                string text3 = text.Substring(1, text.IndexOf(">") - 1);
                text = text.Remove(0, text3.Length + 2).Trim();
                List<string> list = new List<string>();
                int rangeStart = Convert.ToInt32(text2, 16);
                int rangeEnd = Convert.ToInt32(text3, 16);
                // Spans of 65536 or more codes are skipped, which bounds the list built below. An
                // end below the start leaves the list empty, so the line adds nothing.
                if ((long)rangeEnd - rangeStart >= 0x10000)
                {
                    continue;
                }
                for (int j = rangeStart; j <= rangeEnd; j++)
                {
                    byte[] source = HexToBytes(j.ToString("X4"));
                    source = source.Reverse().ToArray();
                    string text4 = ASCIIEncoding.Unicode.GetString(source);
                    list.Add(text4);
                }
                if (text.StartsWith("["))
                {
                    // Because the text starts with '[', this takes everything between it and the
                    // first ']'. Entries must be separated by single spaces, and there must be at
                    // least one per source code, or the splitting and indexing below throws. Extra
                    // entries are ignored.
                    string key = text.Substring(text.IndexOf("[") + 1, text.IndexOf("]") - 1).Trim();
                    char[] separator = { ' ' };
                    string[] array2 = key.Split(separator);
                    for (int k = 0; k < list.Count; k++)
                    {
                        // Strips the angle brackets from the entry before converting it to bytes.
                        byte[] array3 = HexToBytes(array2[k].Substring(1, array2[k].Length - 2));
                        array3 = array3.Reverse().ToArray();
                        string key2 = ASCIIEncoding.Unicode.GetString(array3);
                        dictionary.Add(list[k], key2);
                    }
                    continue;
                }
                // A single destination is assigned to the first source code and then incremented
                // for each later one.
                string key3 = text.Substring(text.IndexOf("<") + 1, text.IndexOf(">") - 1).Trim();
                foreach (string item in list)
                {
                    byte[] source2 = HexToBytes(key3);
                    source2 = source2.Reverse().ToArray();
                    string value = ASCIIEncoding.Unicode.GetString(source2);
                    dictionary.Add(item, value);
                    // Advances the destination by one. For example, <0003> <0005> <0041> maps 0003
                    // to A, 0004 to B and 0005 to C.
                    int num = Convert.ToInt32(key3, 16) + 1;
                    key3 = num.ToString("X4");
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Converts each pair of hex digits, in order, into one byte. The length must be even,
        /// since an odd length leaves a one-digit final pair whose Substring throws.
        /// </summary>
        private static byte[] HexToBytes(string hex)
        {
            return (from x in Enumerable.Range(0, hex.Length)
                    where x % 2 == 0
                    select x).Select((int x) => Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
        }

        /// <summary>
        /// Returns null for a null argument. Otherwise, a font gets an entry only if its ToUnicode
        /// stream has at least one section closed by its end marker. Each font value is cast to
        /// PdfDictionaryObject without a check.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, string>> ToUnicodeFs(Dictionary<string, PdfObject> fonts)
        {
            if (fonts == null)
            {
                return null;
            }
            Dictionary<string, Dictionary<string, string>> dictionary = new Dictionary<string, Dictionary<string, string>>();
            foreach (string item in fonts.Keys)
            {
                PdfName[] array = ((PdfDictionaryObject)fonts[item]).Entries.AllKeys;
                for (int i = 0; i < array.Length; i++)
                {
                    PdfName pdfName = array[i];
                    if (pdfName.Val != "ToUnicode")
                    {
                        continue;
                    }
                    PdfValue pdfValue = ((PdfDictionaryObject)fonts[item]).Entries[pdfName];
                    // A ToUnicode value stored by reference is replaced with its content, whose
                    // data text holds the CMap.
                    if (pdfValue != null && pdfValue is PdfIndirectObject pdfIndirectObject)
                    {
                        pdfValue = pdfIndirectObject.Content;
                    }
                    string text = ((PdfDictionaryObject)pdfValue).Data.ToString();
                    // Each pass handles at most one range section and then one char section, and
                    // cuts the text past their end markers so that the loop moves forward.
                    while (text.Contains("beginbfrange") || text.Contains("beginbfchar"))
                    {
                        if (text.IndexOf("beginbfrange") >= 0)
                        {
                            string cmap = text.Substring(text.IndexOf("beginbfrange") + "beginbfrange".Length);
                            if (cmap.IndexOf("endbfrange") > 0)
                            {
                                // The -1 also drops the character just before endbfrange, normally
                                // the line break after the last entry.
                                cmap = cmap.Substring(0, cmap.IndexOf("endbfrange") - 1);
                                Dictionary<string, string> dictionary2 = ParseRangeLines(cmap);
                                // Later sections add to the font's existing map, so a code
                                // repeated across sections throws ArgumentException.
                                if (dictionary.ContainsKey(item))
                                {
                                    foreach (KeyValuePair<string, string> current2 in dictionary2)
                                    {
                                        dictionary[item].Add(current2.Key, current2.Value);
                                    }
                                }
                                else
                                {
                                    dictionary.Add(item, dictionary2);
                                }
                            }
                            text = text.Substring(text.IndexOf("endbfrange") + "endbfrange".Length);
                        }
                        if (text.IndexOf("beginbfchar") >= 0)
                        {
                            string cmap2 = text.Substring(text.IndexOf("beginbfchar") + "beginbfchar".Length);
                            if (cmap2.IndexOf("endbfchar") > 0)
                            {
                                // As with ranges, the character right before endbfchar is
                                // excluded.
                                cmap2 = cmap2.Substring(0, cmap2.IndexOf("endbfchar") - 1);
                                Dictionary<string, string> dictionary3 = ParseCharLines(cmap2);
                                if (dictionary.ContainsKey(item))
                                {
                                    foreach (KeyValuePair<string, string> current3 in dictionary3)
                                    {
                                        dictionary[item].Add(current3.Key, current3.Value);
                                    }
                                }
                                else
                                {
                                    dictionary.Add(item, dictionary3);
                                }
                            }
                            text = text.Substring(text.IndexOf("endbfchar") + "endbfchar".Length);
                        }
                    }
                    // Stops scanning the font's keys once its ToUnicode entry has been processed.
                    break;
                }
            }
            return dictionary;
        }
    }
}
