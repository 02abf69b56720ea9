/*
 * Decodes a byte array with a table-driven dictionary scheme read as variable-width codes, while
 * compression throws. uatsdd resets the read position and bit buffer, fills the table through
 * InitializeTable, then pulls codes from NextCode until the egwpxv(20) code, writing each code's
 * table entry to output and growing the table through feblif. The fields hold this shared decoding
 * state, so each call overwrites whatever the previous call left there.
 */
using System;
namespace IronPdf.Extensions
{
    internal partial class dttmco : dttmcl
    {
        public override byte[] uatsdb(byte[] ackr) => throw new NotImplementedException(dttmlo.bbcvlm("䲏䯸䰿䯬䯿䱻䰺䯼䯨䱥䱔䰴䰙䱳䰷䱥䰜䰳䱙䰫䰭䱏", 57764));

        public override byte[] uatsdd(byte[] ackw, dttmck a)
        {
            // Input whose bytes at indexes egwpxv(0) and egwpxv(2) match this pattern is refused
            // before any decoding.
            if (ackw[dttmln.egwpxv(0)] == 0 && ackw[dttmln.egwpxv(2)] == dttmln.egwpxv(2))
            {
                throw new Exception(dttmlo.bbcvlm("䲒䯽䰩䯭䯢䱌䱦䰊䰸䰣䱆䰺䱃䰣䱊䰥䰨䱆䰪䰷䱇䰺䰥䱃䰲䰣䰲䰨䰷䱁䱶䰭䰩䱇䱣䱗䰠䰩䰴䰯䱆䰥䰣䰵䱮", 61624));
            }

            System.IO.MemoryStream output = new System.IO.MemoryStream();

            // Decoding state lives in fields so NextCode can advance through jgyyrl across calls;
            // the position and both bit counters restart here.
            jgyyrl = ackw;
            jgyyro = dttmln.egwpxv(0);
            jgyyrp = dttmln.egwpxv(0);
            jgyyrq = dttmln.egwpxv(0);

            InitializeTable();

            int code;
            int previousCode = dttmln.egwpxv(0);

            while ((code = NextCode) != dttmln.egwpxv(20))
            {
                // The egwpxv(19) code resets the table; the code after it is written directly
                // because there is no previous entry to extend, and decoding stops on an end code
                // or a code the fresh table lacks.
                if (code == dttmln.egwpxv(19))
                {
                    InitializeTable();
                    code = NextCode;
                    if (code == dttmln.egwpxv(20))
                        break;
                    if (code >= jgyyrk.Length || jgyyrk[code] == null)
                        break;
                    output.Write(jgyyrk[code], dttmln.egwpxv(0), jgyyrk[code].Length);
                    previousCode = code;
                }
                else
                {
                    // A known code writes its entry, then a new entry is added made of the
                    // previous entry plus this entry's first byte.
                    if (code < jgyyrm)
                    {
                        var entry = jgyyrk[code];
                        output.Write(entry, dttmln.egwpxv(0), entry.Length);
                        feblif(jgyyrk[previousCode], entry[dttmln.egwpxv(0)]);
                        previousCode = code;
                    }
                    else
                    {
                        // A code equal to the next free index is not yet in the table; its bytes
                        // are the previous entry followed by that entry's first byte, and that
                        // sequence becomes the new entry. Codes beyond it stop decoding.
                        if (code > jgyyrm || code >= jgyyrk.Length)
                            break;
                        var entry = jgyyrk[previousCode];
                        output.Write(entry, dttmln.egwpxv(0), entry.Length);
                        output.WriteByte(entry[dttmln.egwpxv(0)]);
                        feblif(entry, entry[dttmln.egwpxv(0)]);
                        previousCode = code;
                    }
                }
            }

            if (output.Length >= dttmln.egwpxv(0))
            {
                output.Capacity = (int)output.Length;
                return output.GetBuffer();
            }

            return null;
        }
        readonly int[] jgyyrj;
        byte[][] jgyyrk;
        byte[] jgyyrl;                     // compressed data stream
        int jgyyrm;                        // index of the next free table entry
        int jgyyrn;                        // number of bits per code
        int jgyyro;                        // index of next byte
        int jgyyrp;                        // bits currently buffered into decode
        int jgyyrq;                        // number of buffered bits
        private void InitializeTable()
        {
            // Only slots below egwpxv(19) get entries whose first byte is their own index; the
            // rest stay null until feblif fills them, and the code width and next free index
            // restart.
            jgyyrk = new byte[dttmln.egwpxv(314)][];

            for (int index = dttmln.egwpxv(0); index < dttmln.egwpxv(19); index += dttmln.egwpxv(2))
            {
                jgyyrk[index] = new byte[dttmln.egwpxv(2)];
                jgyyrk[index][dttmln.egwpxv(0)] = (byte)index;
            }

            jgyyrn = dttmln.egwpxv(33);
            jgyyrm = dttmln.egwpxv(21);
        }
        // gets the next n number of bits from the data input byte[] and makes an int with the result
        int NextCode
        {
            get
            {
                int code;
                try
                {
                    // Shifts one input byte into the bit buffer, and a second if fewer bits than
                    // the code width are buffered, then extracts the code from the oldest buffered
                    // bits with a jgyyrj mask chosen by the code width.
                    int index = jgyyro;
                    jgyyro = index + dttmln.egwpxv(2);
                    jgyyrp = (jgyyrp << dttmln.egwpxv(8)) | jgyyrl[index] & dttmln.egwpxv(29);
                    jgyyrq += dttmln.egwpxv(8);

                    if (jgyyrq < jgyyrn)
                    {
                        index = jgyyro;
                        jgyyro = index + dttmln.egwpxv(2);
                        jgyyrp = (jgyyrp << dttmln.egwpxv(8)) | jgyyrl[index] & dttmln.egwpxv(29);
                        jgyyrq += dttmln.egwpxv(8);
                    }

                    code = jgyyrp >> (jgyyrq - jgyyrn & dttmln.egwpxv(94)) & jgyyrj[jgyyrn - dttmln.egwpxv(33)];
                    jgyyrq -= jgyyrn;
                }
                catch
                {
                    // Reading past the end of jgyyrl, or any other failure, yields the egwpxv(20)
                    // code, which ends the decode loop in uatsdd.
                    code = dttmln.egwpxv(20);
                }
                return code;
            }
        }
    }
}
