/*
 * Parses a font collection from a file path or a byte array. It checks the header tag and font
 * count, then for each entry in the offset table reads that font's table directory into Tables and
 * adds FontName to the list. Tables is cleared for each font, so after loading it holds only the
 * last font's directory. The reader is closed when Load ends, so Load can run only once, right
 * after Reader is set, as both constructors do.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class FontCollection : FontFile
    {
        internal FontCollection(string path)
        {
            FileName = path;
            Reader = new FontReader(path);
            Load();
        }

        internal FontCollection(byte[] data)
        {
            // With no path, a fixed encoded name is used as FileName so that error messages still
            // have a prefix.
            FileName = EncodedStrings.Get(268716);
            Reader = new FontReader(data);
            Load();
        }

        internal string[] FontNames
        {
            get
            {
                return fontNames;
            }
        }

        internal void Load()
        {
            Tables = new Hashtable();
            try
            {
                if (!ReadTag(4).Equals(EncodedStrings.Get(268733)))
                {
                    throw new FontFormatException(string.Concat(FileName, EncodedStrings.Get(268728)));
                }

                // Skips the 4 bytes between the tag and the font count.
                Reader.Skip(4);
                int count = Reader.ReadInt32();
                // A negative count is rejected; a count of zero passes and leaves FontNames empty.
                if (count < 0)
                {
                    throw new FontFormatException(string.Concat(FileName, EncodedStrings.Get(268728)));
                }

                List<string> names = new List<string>();
                // The offset table of 32-bit entries starts right after the count.
                int offsetTable = Reader.Position;

                for (int index = 0; index < count; index++)
                {
                    Tables.Clear();
                    Reader.Seek(offsetTable);
                    // Each entry is 4 bytes wide; for example, index 2 reads the offset stored 8
                    // bytes past offsetTable.
                    Reader.Skip(index * 4);
                    TableDirectoryOffset = Reader.ReadInt32();
                    Reader.Seek(TableDirectoryOffset);

                    if (Reader.ReadInt32() != EncodedNumbers.Get(220))
                    {
                        throw new FontFormatException(string.Concat(FileName, EncodedStrings.Get(268674)));
                    }

                    int tableCount = Reader.ReadUInt16();
                    Reader.Skip(EncodedNumbers.Get(30));

                    for (int table = 0; table < tableCount; table++)
                    {
                        string tag = ReadTag(4);
                        Reader.Skip(4);
                        int[] location = new int[2];
                        location[0] = Reader.ReadInt32();
                        location[1] = Reader.ReadInt32();
                        // Each tag maps to the two 32-bit values that follow the skipped 4 bytes;
                        // a repeated tag overwrites the earlier entry.
                        Tables[tag] = location;
                    }

                    // FontName is read only after Tables holds this font's directory.
                    names.Add(FontName);
                }

                fontNames = names.ToArray();
            }
            finally
            {
                // Runs even when a FontFormatException is thrown, so the reader is closed on both
                // success and failure.
                if (Reader != null)
                {
                    Reader.Close();
                }
            }
        }
    }
}
