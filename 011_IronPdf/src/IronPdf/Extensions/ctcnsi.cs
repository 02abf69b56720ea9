/*
 * Builds, for each font in a font resource map, a dictionary from character codes to Unicode text
 * by reading PDF CMap sections out of the font's text form. epikoz locates the text between
 * beginbfrange/endbfrange and beginbfchar/endbfchar markers and hands bfrange text to
 * ParsePairBlock and bfchar text to ParseRangeBlock. Both parsers turn hex codes into strings
 * through HexToBytes: they reverse the byte order and decode as UTF-16 little-endian. Results from
 * several sections of one font are merged into that font's single dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
    internal static class ctcnsi
    {
        // Parse BlockDictionary String to Dictionary<string, string>
        private static Dictionary<string, string> ParsePairBlock(string block)
        {
            string[] blockDictionary = block.Split(new string[] { "><" }, StringSplitOptions.RemoveEmptyEntries);

            Dictionary<string, string> dicRes = new Dictionary<string, string>();

            for (int i = 0; i < blockDictionary.Length; i++)
            {
                var dicElement = blockDictionary[i].Trim();
                // The key is the text between the first character and the first ")", and the
                // Remove call drops that field plus its two delimiter characters so the value
                // field starts the remaining text.
                string sKey = dicElement.Substring(1, dicElement.IndexOf(@")") - 1);
                dicElement = dicElement.Remove(0, sKey.Length + 2).Trim();

                string sValue = dicElement.Substring(1, dicElement.IndexOf(@")") - 1);

                int iKey = Convert.ToInt32(sKey, 16);
                // Formatting with X4 gives four hex digits, so a code such as 0x41 becomes "0041",
                // then bytes {0x00,0x41}, reversed to {0x41,0x00}, which decodes as "A".
                byte[] xs = HexToBytes(iKey.ToString("X4"));
                xs = xs.Reverse().ToArray();
                string key = Encoding.Unicode.GetString(xs);

                int iValue = Convert.ToInt32(sValue, 16);
                byte[] ys = HexToBytes(iValue.ToString("X4"));
                ys = ys.Reverse().ToArray();
                string value = Encoding.Unicode.GetString(ys);

                // Add throws if two entries decode to the same key.
                dicRes.Add(key, value);
            }
            return dicRes;
        }

        // Parse BlockDictionary String to Dictionary<string, string>
        private static Dictionary<string, string> ParseRangeBlock(string block)
        {
            string[] blockDictionary = block.Split(new string[] { "><" }, StringSplitOptions.RemoveEmptyEntries);

            Dictionary<string, string> dicRes = new Dictionary<string, string>();

            for (int i = 0; i < blockDictionary.Length; i++)
            {
                string dicElement = blockDictionary[i].Trim();
                string sHexFrom = dicElement.Substring(1, dicElement.IndexOf(@">") - 1);
                dicElement = dicElement.Remove(0, sHexFrom.Length + 2).Trim();

                string sHexTo = dicElement.Substring(1, dicElement.IndexOf(@">") - 1);
                dicElement = dicElement.Remove(0, sHexTo.Length + 2).Trim();

                List<string> valuesList = new List<string>();
                int iFromHexValue = Convert.ToInt32(sHexFrom, 16);
                int iToHexValue = Convert.ToInt32(sHexTo, 16);
                long rangeLength = (long)iToHexValue - iFromHexValue;
                // Entries whose end is below their start, or whose span exceeds 0xFFFF codes, are
                // skipped entirely so they add no keys.
                if (rangeLength < 0 || rangeLength > 0xFFFF)
                {
                    continue;
                }
                // Each code in the inclusive range becomes a key string, formatted with at least
                // two uppercase hex digits before the byte reversal and decoding.
                for (int j = iFromHexValue; j <= iToHexValue; j++)
                {
                    byte[] xs = HexToBytes(j.ToString("X2"));
                    xs = xs.Reverse().ToArray();
                    string hexValueUni = Encoding.Unicode.GetString(xs);
                    valuesList.Add(hexValueUni);
                }

                if (dicElement.StartsWith(@"["))
                {
                    // In the bracketed form, the list is split on '>' and each piece loses its
                    // first and last character, leaving the hex digits of one destination.
                    string arrElements = dicElement.Substring(dicElement.IndexOf(@"[") + 1, dicElement.IndexOf(@"]") - 1).Trim();
                    string[] splitArr = arrElements.Split('>');
                    // Codes and list items are paired by position, stopping at the shorter of the
                    // two, so extra codes or extra items are ignored.
                    for (int j = 0; j < valuesList.Count && j < splitArr.Length; j++)
                    {
                        byte[] xs = HexToBytes(splitArr[j].Substring(1, splitArr[j].Length - 2));
                        xs = xs.Reverse().ToArray();
                        string value = Encoding.Unicode.GetString(xs);
                        dicRes.Add(valuesList[j], value);
                    }
                }
                else
                {
                    // In the single-destination form, the first destination is taken from between
                    // the first "<" and the following ">".
                    string hexValueTo = dicElement.Substring(dicElement.IndexOf(@"<") + 1, dicElement.IndexOf(@">") - 1).Trim();
                    string currentHexValue = hexValueTo;
                    for (int j = 0; j < valuesList.Count; j++)
                    {
                        byte[] xs = HexToBytes(currentHexValue);
                        xs = xs.Reverse().ToArray();
                        string value = Encoding.Unicode.GetString(xs);
                        dicRes.Add(valuesList[j], value);

                        // The next destination is the previous one plus one, reformatted with X2;
                        // for example, "41" is followed by "42" and then "43".
                        int hexInt = Convert.ToInt32(currentHexValue, 16) + 1;
                        currentHexValue = hexInt.ToString("X2");
                    }
                }
            }
            return dicRes;
        }

        // Returns byte array from hex string
        private static byte[] HexToBytes(string hex)
        {
            // Each pair of characters at even positions is parsed as one byte, so "0041" gives
            // {0x00,0x41}; an odd-length string makes the last Substring call throw.
            return Enumerable.Range(0, hex.Length).Where(index => index % 2 == 0).Select(index => Convert.ToByte(hex.Substring(index, 2), 16)).ToArray();
        }

        // Returns Dictionary<FontName,cmap BlockDictionary>
        internal static Dictionary<string, Dictionary<string, string>> epikoz(Dictionary<string, PdfObject> fonts)
        {
            if (fonts == null) { return null; }

            Dictionary<string, Dictionary<string, string>> dicRes = new Dictionary<string, Dictionary<string, string>>();
            foreach (string xkey in fonts.Keys)
            {
                PdfName[] pdfKeys = ((PdfDictionary)fonts[xkey]).Elements.KeyNames;
                for (int i = 0; i < pdfKeys.Length; i++)
                {
                    var currKey = pdfKeys[i];
                    // Only the entry whose key name equals this literal is read; the break below
                    // ends the key scan after the first match, so at most one entry per font is
                    // processed.
                    if (currKey.Value == @"Cannot convert PdfDictionary to Primitive PdfString Type")
                    {
                        PdfItem pdfObj = ((PdfDictionary)fonts[xkey]).Elements[currKey];
                        // A reference is resolved to its target object before the cast, and the
                        // cast then requires the entry to be a dictionary.
                        if (pdfObj != null)
                        {
                            var pRef = (pdfObj as PdfReference);
                            if (pRef != null)
                            {
                                pdfObj = pRef.Object;
                            }
                        }
                        string pdfObjString = ((PdfDictionary)pdfObj).Elements.ToString();
                        string dicCmap = pdfObjString;
                        // Each pass consumes at most one bfrange and one bfchar section by cutting
                        // the text after their end markers, and the loop ends once neither begin
                        // marker is left.
                        while (pdfObjString.Contains("beginbfrange") || pdfObjString.Contains("beginbfchar"))
                        {
                            if (pdfObjString.IndexOf("beginbfrange") > 0)
                            {
                                dicCmap = pdfObjString.Substring(pdfObjString.IndexOf("beginbfrange") + "beginbfrange".Length);
                                if (dicCmap.IndexOf("endbfrange") > 0)
                                {
                                    // Subtracting one drops the character right before the end
                                    // marker.
                                    dicCmap = dicCmap.Substring(0, dicCmap.IndexOf("endbfrange") - 1);
                                    var fontCMAP = ParsePairBlock(dicCmap);
                                    // Sections found later for the same font are merged into the
                                    // existing dictionary, so a code already present makes Add
                                    // throw.
                                    if (dicRes.ContainsKey(xkey))
                                    {
                                        foreach (KeyValuePair<string, string> item in fontCMAP)
                                        {
                                            dicRes[xkey].Add(item.Key, item.Value);
                                        }
                                    }
                                    else
                                    {
                                        dicRes.Add(xkey, fontCMAP);
                                    }
                                }
                                pdfObjString = pdfObjString.Substring(pdfObjString.IndexOf("endbfrange") + "endbfrange".Length);
                            }
                            if (pdfObjString.IndexOf("beginbfchar") > 0)
                            {
                                dicCmap = pdfObjString.Substring(pdfObjString.IndexOf("beginbfchar") + "beginbfchar".Length);
                                if (dicCmap.IndexOf("endbfchar") > 0)
                                {
                                    dicCmap = dicCmap.Substring(0, dicCmap.IndexOf("endbfchar") - 1);
                                    // The bfchar text goes to ParseRangeBlock, which expects the
                                    // start, end and destination layout described on that method.
                                    var fontCMAP = ParseRangeBlock(dicCmap);
                                    if (dicRes.ContainsKey(xkey))
                                    {
                                        foreach (KeyValuePair<string, string> item in fontCMAP)
                                        {
                                            dicRes[xkey].Add(item.Key, item.Value);
                                        }
                                    }
                                    else
                                    {
                                        dicRes.Add(xkey, fontCMAP);
                                    }
                                }
                                pdfObjString = pdfObjString.Substring(pdfObjString.IndexOf("endbfchar") + "endbfchar".Length);
                            }
                        }
                        break;
                    }
                }
            }
            return dicRes;
        }
    }
}
