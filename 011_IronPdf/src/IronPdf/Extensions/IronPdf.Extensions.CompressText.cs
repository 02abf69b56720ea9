/*
 * Builds per-document character-code maps from the text of each document's Contents entry.
 * DecodeDictionaries scans that text for two kinds of marked blocks and hands each block to one of
 * two parsers: DictionaryDecode for single key/value pairs and DictionaryDecode2 for ranges of
 * consecutive codes. Both parsers turn a hex code into a one-character string by padding it to
 * four hex digits, splitting it with HexToBytes and reversing the bytes for little-endian UTF-16
 * decoding. Results from all blocks of one document are merged into one map under that document's
 * key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is used to decode the compact dictionaries stored in the contents of a document.
    /// </summary>

    internal static class CompressTextUtility
    {
        /// <summary>
        /// Parses a list of key/value entries, each written as two hex encoded character codes.
        /// </summary>
        /// <param name="dictionary">Encoded text which defines the entries.</param>
        /// <returns>Returns a dictionary of decoded keys and values.</returns>

        private static Dictionary<string, string> DictionaryDecode(string dictionary)
        {
            var dict = new Dictionary<string, string>();
            // Each entry between "@" separators is one pair; empty pieces from adjacent separators
            // are dropped.
            var arr = dictionary.Split(new[] { "@" }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < arr.Length; i++)
            {
                var kvp = arr[i].Trim();
                // The key's hex digits run from the second character up to the first apostrophe;
                // the first character is skipped.
                var finalIndex = kvp.Substring(1, kvp.IndexOf("'", StringComparison.Ordinal) - 1);
                // Removing the key's length plus two drops the leading character and the
                // apostrophe, leaving the value part to be read the same way.
                kvp = kvp.Remove(0, finalIndex.Length + 2).Trim();
                var indexString = kvp.Substring(1, kvp.IndexOf("'", StringComparison.Ordinal) - 1);
                var quantity = Convert.ToInt32(finalIndex, 16);
                // Example: "0041" gives 0x41, padded to "0041", bytes {0x00, 0x41}; reversing
                // gives {0x41, 0x00}, which UTF-16 decodes to "A".
                var bytes = HexToBytes(quantity.ToString(@"x4"));
                bytes = bytes.Reverse().ToArray();
                var word = System.Text.Encoding.Unicode.GetString(bytes);
                var startIndex = Convert.ToInt32(indexString, 16);
                var index = startIndex.ToString(@"x4");
                bytes = HexToBytes(index);
                bytes = bytes.Reverse().ToArray();
                var substring = System.Text.Encoding.Unicode.GetString(bytes);
                // Add throws if the same key character appears twice in one block.
                dict.Add(word, substring);
            }
            return dict;
        }
        /// <summary>
        /// Parses a list of key ranges, each mapped either to an explicit list of values or to consecutive values.
        /// </summary>
        /// <param name="dictionary">Encoded text which defines the ranges.
        /// </param>
        /// <returns>Returns a dictionary of decoded keys and values.</returns>
        private static Dictionary<string, string> DictionaryDecode2(string dictionary)
        {
            var dict = new Dictionary<string, string>();
            // Each "#"-separated entry holds a start code, an end code and then either an "@range"
            // value list or one starting value.
            var arr = dictionary.Split(new[] { "#" }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < arr.Length; i++)
            {
                var str = arr[i].Trim();
                string prevIndex = null;
                string nextIndex = null;
                var keys = new List<string>();
                nextIndex = str.Substring(1, str.IndexOf("*", StringComparison.Ordinal) - 1);
                str = str.Remove(0, nextIndex.Length + 2).Trim();
                prevIndex = str.Substring(1, str.IndexOf("*", StringComparison.Ordinal) - 1);
                str = str.Remove(0, prevIndex.Length + 2).Trim();
                var start = Convert.ToInt32(nextIndex, 16);
                var end = Convert.ToInt32(prevIndex, 16);
                // Codes beyond four hex digits cannot be decoded as one UTF-16 unit, so they are
                // rejected before any keys are built.
                if (start < 0 || end < 0 || start > 0xFFFF || end > 0xFFFF)
                {
                    throw new FormatException("Character code range exceeds two-byte codes.");
                }
                // Inclusive range: start 0041 and end 0043 yields keys "A", "B", "C"; if start is
                // greater than end no keys are produced and nothing is added.
                for (var j = start; j <= end; j++)
                {
                    var key = j.ToString(@"x4");
                    var bytes = HexToBytes(key);
                    bytes = bytes.Reverse().ToArray();
                    var decodedString = System.Text.Encoding.Unicode.GetString(bytes);
                    keys.Add(decodedString);
                }
                if (str.StartsWith("@range"))
                {
                    var startSubstring = str.Substring(str.IndexOf("@range") + 1, str.IndexOf("~") - 1)
                        .Trim();
                    // The list is split on the character with code 38, and the pieces are paired
                    // with the keys in order; fewer pieces than keys throws an index exception.
                    var byteGenerator = startSubstring.Split((char)38);
                    for (var j = 0; j < keys.Count; j++)
                    {
                        // The first and last character of each piece are stripped, leaving the hex
                        // digits of the value.
                        var bytes = HexToBytes(byteGenerator[j].Substring(1,
                            byteGenerator[j].Length - 2));
                        bytes = bytes.Reverse().ToArray();
                        var substring = System.Text.Encoding.Unicode.GetString(bytes);
                        dict.Add(keys[j], substring);
                    }
                }
                else
                {
                    // Without "@range", one hex value is given and each key maps to the next
                    // consecutive code.
                    var mstr = str.Substring(str.IndexOf("%") + 1, str.IndexOf("*") - 1).Trim();
                    foreach (var ki in keys)
                    {
                        var bytes = HexToBytes(mstr);
                        bytes = bytes.Reverse().ToArray();
                        var temp = System.Text.Encoding.Unicode.GetString(bytes);
                        dict.Add(ki, temp);
                        // Example: keys "A".."C" with start 0061 map to "a", "b", "c", since the
                        // value is incremented and re-padded to four digits after each key.
                        var val = Convert.ToInt32(mstr, 16) + 1;
                        mstr = val.ToString(@"x4");
                    }
                }
            }
            return dict;
        }
        /// <summary>
        /// Converts a hex string to byte[]
        /// </summary>
        /// <param name="str">The hex string that needs to be converted to byte[]</param>
        /// <returns>Returns byte[] form of the string</returns>
        private static byte[] HexToBytes(string str)
        {
            // Reads the string two characters at a time from even positions, so the bytes come out
            // in written order; an odd-length string throws on its last single digit.
            return Enumerable.Range(0, str.Length)
                 .Where(x => x % 2 == 0)
                 .Select(x => Convert.ToByte(str.Substring(x, 2), 16))
                 .ToArray();
        }

        /// <summary>
        /// Reads the contents entry of each document and decodes the dictionaries stored in it
        /// using the two decode functions defined above.
        /// </summary>
        /// <param name="stringDict"></param>
        /// <returns>Returns a Dictionary with decoded contents.</returns>
        internal static Dictionary<string, Dictionary<string, string>> DecodeDictionaries(Dictionary<string, PdfDocumentUtility> stringDict)
        {
            // A null input gives a null result rather than an empty map.
            if (stringDict == null)
            {
                return null;
            }
            var returnDict = new Dictionary<string, Dictionary<string, string>>();
            foreach (var k in stringDict.Keys)
            {
                // Only the first field named "Contents" is read; the break after it stops the
                // scan.
                for (var i = 0; i < stringDict[k].FileManager.FieldsIndexer.Length; i++)
                {
                    if (stringDict[k].FileManager.FieldsIndexer[i] != "Contents")
                    {
                        continue;
                    }
                    var getDictionary = stringDict[k].FileManager[stringDict[k].FileManager.FieldsIndexer[i]];
                    if (getDictionary != null)
                    {
                        // An indirect object is replaced by its dictionary so its raw data can be
                        // read.
                        if (getDictionary is PdfIndirect streamObject)
                        {
                            getDictionary = streamObject.Dictionary;
                        }
                    }
                    var data = getDictionary.RawData.ToString();
                    var str = data;
                    // Blocks are consumed one at a time, and data is cut past each end marker so
                    // the loop moves on to the next block.
                    while (data.Contains("Diction") || data.Contains("$$$$"))
                    {
                        // A "Diction" block is only handled when its marker is not at the very
                        // start of the remaining text.
                        if (data.IndexOf("Diction", StringComparison.Ordinal) > 0)
                        {
                            str = data.Substring(data.IndexOf("Diction", StringComparison.Ordinal) +
                                                 "Diction".Length);
                            if (str.IndexOf("!@#", StringComparison.Ordinal) > 0)
                            {
                                // The block ends one character before "!@#", so the character just
                                // before the marker is left out.
                                str = str.Substring(0, str.IndexOf("!@#", StringComparison.Ordinal) - 1);
                                var d = DictionaryDecode(str);
                                // The first block creates the document's map; later blocks are
                                // merged into it, and Add throws on a key already decoded from an
                                // earlier block.
                                if (returnDict.ContainsKey(k) == false)
                                {
                                    returnDict.Add(k, d);
                                }
                                else
                                {
                                    foreach (var item in d)
                                    {
                                        returnDict[k].Add(item.Key, item.Value);
                                    }
                                }
                            }

                            data = data.Substring(data.IndexOf("!@#", StringComparison.Ordinal) + "!@#".Length);
                        }

                        // Without a later "$$$$" marker the loop re-checks the condition instead
                        // of parsing a range block.
                        if (data.IndexOf("$$$$", StringComparison.Ordinal) <= 0)
                        {
                            continue;
                        }

                        str = data.Substring(data.IndexOf("$$$$", StringComparison.Ordinal) + "$$$$".Length);
                        if (str.IndexOf("%%%%", StringComparison.Ordinal) > 0)
                        {
                            // As with the first kind, the range block stops one character before
                            // "%%%%".
                            str = str.Substring(0, str.IndexOf("%%%%", StringComparison.Ordinal) - 1);
                            var d2 = DictionaryDecode2(str);
                            if (returnDict.ContainsKey(k) == false)
                            {
                                returnDict.Add(k, d2);
                            }
                            else
                            {
                                foreach (var item in d2)
                                {
                                    returnDict[k].Add(item.Key, item.Value);
                                }
                            }
                        }

                        data = data.Substring(data.IndexOf("%%%%", StringComparison.Ordinal) + "%%%%".Length);
                    }

                    break;
                }
            }
            // Documents whose Contents hold no decodable block get no entry in the result.
            return returnDict;
        }
    }
}
