/*
 * Decodes LZW-compressed data using a table of byte sequences that is rebuilt whenever the reset
 * code arrives. ndragz stores the input in ubkdnu, zeroes the read state and pulls codes from
 * crtiqq until the end code. Each code either resets the table, names an existing entry, or is the
 * next undefined code, which expands to the previous entry plus that entry's first byte. Encoding
 * is not supported.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class wwblhz : wwblhw
    {
        private readonly int[] ubkdns;
        private int ubkdnt;
        private byte[] ubkdnu;
        private int ubkdnv;
        private int ubkdnw;
        private byte[][] ubkdnx;
        private int ubkdny;
        private int ubkdnz;

        /// <summary>
        /// Builds a fresh table whose first entries each hold one byte equal to their index. It
        /// also resets ubkdny, the first unused index, which separates known codes from the code
        /// still to be defined.
        /// </summary>
        private void ResetTable()
        {
            ubkdnx = new byte[wwbpct.dulxbi(314)][];
            for (var index = wwbpct.dulxbi(0); index < wwbpct.dulxbi(16); index += wwbpct.dulxbi(1))
            {
                ubkdnx[index] = new byte[wwbpct.dulxbi(1)];
                ubkdnx[index][wwbpct.dulxbi(0)] = (byte)index;
            }
            ubkdnz = wwbpct.dulxbi(31);
            ubkdny = wwbpct.dulxbi(18);
        }

        public override byte[] ndragz(byte[] data, wwblhv parameters)
        {
            // An input shorter than two bytes fails here with an index exception.
            if (data[wwbpct.dulxbi(0)] == 0 && data[wwbpct.dulxbi(1)] == wwbpct.dulxbi(1))
                throw new Exception(wwbpcs.dulxbi(357160));

            MemoryStream output = new MemoryStream();
            ubkdnu = data;
            ResetTable();
            // These fields persist between calls on the same instance, so they are zeroed to start
            // each decode from a clean state.
            ubkdnt = wwbpct.dulxbi(0);
            ubkdnv = wwbpct.dulxbi(0);
            ubkdnw = wwbpct.dulxbi(0);
            int previous = wwbpct.dulxbi(0);
            int code;
            while ((code = crtiqq) != wwbpct.dulxbi(17))
            {
                // After a reset, the next code is written directly with nothing added to the
                // table, because there is no earlier sequence to extend. An end code straight
                // after a reset stops decoding.
                if (code == wwbpct.dulxbi(16))
                {
                    ResetTable();
                    code = crtiqq;
                    if (code == wwbpct.dulxbi(17))
                        break;
                    output.Write(ubkdnx[code], wwbpct.dulxbi(0), ubkdnx[code].Length);
                    previous = code;
                    continue;
                }

                byte[] entry;
                // A known code writes its entry and passes the previous entry with this entry's
                // first byte to khcbtp. Example: previous "AB" followed by "CD" writes "CD" and
                // passes "AB" with 'C'.
                if (code < ubkdny)
                {
                    entry = ubkdnx[code];
                    khcbtp(ubkdnx[previous], entry[wwbpct.dulxbi(0)]);
                    output.Write(entry, wwbpct.dulxbi(0), entry.Length);
                    previous = code;
                }
                else
                {
                    // The code is not yet in the table, so its sequence is the previous entry
                    // followed by that entry's first byte. Example: previous "AB" outputs "ABA".
                    entry = ubkdnx[previous];
                    output.Write(entry, wwbpct.dulxbi(0), entry.Length);
                    output.WriteByte(entry[wwbpct.dulxbi(0)]);
                    khcbtp(entry, entry[wwbpct.dulxbi(0)]);
                    previous = code;
                }
            }

            if (output.Length >= wwbpct.dulxbi(0))
                return output.ToArray();
            return null;
        }

        /// <summary>
        /// This class only decodes, so compressing through it always throws.
        /// </summary>
        public override byte[] ndraha(byte[] data)
        {
            throw new NotSupportedException(wwbpcs.dulxbi(357133));
        }
    }
}
