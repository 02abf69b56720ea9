/*
 * Rebuilds bytes from a stream of dictionary codes read one at a time through eovpjp. The table
 * starts with single-byte entries and grows by one entry per decoded code; one special code resets
 * it and another ends decoding. xongcg stores the input in xjaeyq and zeroes the cursor fields
 * before decoding, so each call starts fresh. Because this state lives in instance fields, one
 * instance decodes one stream at a time.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal partial class kbljcd : kbljca
    {
        private readonly int[] xjaeyo;
        private int xjaeyp;
        private byte[] xjaeyq;
        private int xjaeyr;
        private int xjaeys;
        private byte[][] table;
        private int tableSize;
        private int xjaeyv;

        /// <summary>
        /// Appends prefix followed by value as the next entry; once the table is full, new entries
        /// are silently dropped. xjaeyv changes when tableSize reaches three specific counts, and
        /// InitializeTable sets its starting value.
        /// </summary>
        private void AddEntry(byte[] prefix, byte value)
        {
            if (tableSize >= table.Length)
            {
                return;
            }
            int length = prefix.Length;
            byte[] entry = new byte[length + kbljmm.ohbdnm(1)];
            Array.Copy(prefix, kbljmm.ohbdnm(0), entry, kbljmm.ohbdnm(0), length);
            entry[length] = value;
            table[tableSize] = entry;
            tableSize += kbljmm.ohbdnm(1);

            if (tableSize == kbljmm.ohbdnm(295))
            {
                xjaeyv = kbljmm.ohbdnm(16);
            }
            else if (tableSize == kbljmm.ohbdnm(274))
            {
                xjaeyv = kbljmm.ohbdnm(4);
            }
            else if (tableSize == kbljmm.ohbdnm(771))
            {
                xjaeyv = kbljmm.ohbdnm(77);
            }
        }

        /// <summary>
        /// Allocates a fresh table and fills each code below ohbdnm(18) with its own single byte.
        /// Any slot below tableSize that the loop did not fill stays null, and xongcg throws when
        /// it meets such a code.
        /// </summary>
        private void InitializeTable()
        {
            table = new byte[kbljmm.ohbdnm(314)][];
            for (int code = kbljmm.ohbdnm(0); code < kbljmm.ohbdnm(18); code += kbljmm.ohbdnm(1))
            {
                table[code] = new byte[kbljmm.ohbdnm(1)];
                table[code][kbljmm.ohbdnm(0)] = (byte)code;
            }
            tableSize = kbljmm.ohbdnm(20);
            xjaeyv = kbljmm.ohbdnm(33);
        }

        public override byte[] xongcg(byte[] data, kbljbz parameters)
        {
            // The first two bytes are checked against a fixed pattern and rejected before any
            // decoder state is touched.
            if (data[kbljmm.ohbdnm(0)] == 0 && data[kbljmm.ohbdnm(1)] == kbljmm.ohbdnm(1))
            {
                throw new Exception(kbljmn.uemyro("", 62415));
            }

            MemoryStream output = new MemoryStream();
            xjaeyq = data;
            xjaeyr = kbljmm.ohbdnm(0);
            xjaeys = kbljmm.ohbdnm(0);
            xjaeyp = kbljmm.ohbdnm(0);
            InitializeTable();
            int previousCode = kbljmm.ohbdnm(0);

            int code;
            while ((code = eovpjp) != kbljmm.ohbdnm(19))
            {
                // After a reset the next code is written out directly and adds no entry, because
                // there is no previous string to extend.
                if (code == kbljmm.ohbdnm(18))
                {
                    InitializeTable();
                    code = eovpjp;
                    if (code == kbljmm.ohbdnm(19))
                    {
                        break;
                    }
                    if (code < 0 || code >= tableSize || table[code] == null)
                    {
                        throw new InvalidDataException();
                    }
                    output.Write(table[code], kbljmm.ohbdnm(0), table[code].Length);
                    previousCode = code;
                }
                else if (code >= 0 && code < tableSize)
                {
                    byte[] entry = table[code];
                    if (entry == null || table[previousCode] == null)
                    {
                        throw new InvalidDataException();
                    }
                    output.Write(entry, kbljmm.ohbdnm(0), entry.Length);
                    AddEntry(table[previousCode], entry[kbljmm.ohbdnm(0)]);
                    previousCode = code;
                }
                else
                {
                    // A code not yet in the table must be exactly the next free slot. Its string
                    // is the previous entry plus that entry's own first byte, added first and then
                    // written out. Example: with previous entry "ab" and code equal to tableSize,
                    // "aba" is added and written.
                    if (code != tableSize || tableSize >= table.Length || table[previousCode] == null)
                    {
                        throw new InvalidDataException();
                    }
                    byte[] entry = table[previousCode];
                    AddEntry(entry, entry[kbljmm.ohbdnm(0)]);
                    byte[] added = table[tableSize - kbljmm.ohbdnm(1)];
                    output.Write(added, kbljmm.ohbdnm(0), added.Length);
                    previousCode = code;
                }
            }

            if (output.Length < kbljmm.ohbdnm(0))
            {
                return null;
            }
            output.Capacity = (int)output.Length;
            return output.GetBuffer();
        }

        public override byte[] xongci(byte[] data)
        {
            throw new NotImplementedException(kbljmn.uemyro("", 60659));
        }
    }
}
