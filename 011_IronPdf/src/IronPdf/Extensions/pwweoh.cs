/*
 * Decodes a stream of variable-width codes into bytes using a table of byte strings. The pruwyf
 * property pulls the next code from cymqtx, using cymqtw as the read position, cymqtz as a bit
 * accumulator and cymqty as its count of buffered bits. vjgeme resets the table cymqua along with
 * the code width cymquc and the boundary cymqub. wdbbcb resets all of this state before decoding,
 * so the fields belong to one decode at a time.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal partial class pwweoh : pwweoe
    {
        /// <summary>
        /// cymqtv is indexed by the current code width minus an offset, and its entry masks the
        /// bits of each extracted code.
        /// </summary>
        private readonly int[] cymqtv;
        private int cymqtw, cymqty, cymquc, cymqub;
        private int cymqtz;
        private byte[] cymqtx;
        private byte[][] cymqua;

        /// <summary>
        /// Replaces the table with a new array whose first entries each hold a one-byte array
        /// containing their own index (entry h is {h}) and whose other entries start null, then
        /// resets the width and boundary counters.
        /// </summary>
        private void vjgeme()
        {
            var c = this;
            var data = new byte[pwweyq.fcnweh(314)][];
            c.cymqua = data;
            for (int h = pwweyq.fcnweh(0); h < pwweyq.fcnweh(18); h++)
            {
                cymqua[h] = new byte[pwweyq.fcnweh(1)];
                byte[] x = cymqua[h];
                int i = pwweyq.fcnweh(0);
                byte l = (byte)h;
                x[i] = l;
            }

            cymquc = pwweyq.fcnweh(33);
            cymqub = pwweyq.fcnweh(20);
        }

        /// <summary>
        /// Shifts one input byte into the accumulator, and a second one when fewer than cymquc bits
        /// are buffered, then takes the top cymquc buffered bits; the older bits stay in cymqtz
        /// above the mask and are dropped by later masks.
        /// </summary>
        private int pruwyf
        {
            get
            {
                try
                {
                    cymqtz = (cymqtz << pwweyq.fcnweh(7)) | (cymqtx[cymqtw++] & pwweyq.fcnweh(27));
                    cymqty += pwweyq.fcnweh(7);

                    if (cymqty < cymquc)
                    {
                        cymqtz = (cymqtz << pwweyq.fcnweh(7)) | (cymqtx[cymqtw++] & pwweyq.fcnweh(27));
                        cymqty += pwweyq.fcnweh(7);
                    }

                    var result = (cymqtz >> (cymqty - cymquc & pwweyq.fcnweh(93)) & cymqtv[cymquc - pwweyq.fcnweh(33)]);

                    cymqty -= cymquc;

                    return result;
                }
                catch
                {
                    // Reading past the end of cymqtx, or any other exception, yields the value
                    // that the decode loop treats as end of data, so truncated input stops
                    // decoding instead of failing.
                    return pwweyq.fcnweh(19);
                }
            }
        }

        public override byte[] wdbbcb(byte[] wod, pwweod ipar)
        {
            // An empty wod throws here, and a single zero byte throws when wod[1] is read.
            var firstByte = wod[pwweyq.fcnweh(0)];

            if (firstByte == 0)
            {
                var secondByte = wod[pwweyq.fcnweh(1)];

                if ((secondByte == pwweyq.fcnweh(1)))
                {
                    throw new Exception(pwweyr.bddbwd("PNGDLZWHF", 59816));
                }
            }

            var buf = new MemoryStream();
            int code, o;

            cymqtx = wod;

            cymqty = pwweyq.fcnweh(0);
            vjgeme();
            cymqtw = pwweyq.fcnweh(0);
            o = pwweyq.fcnweh(0);

            cymqtz = pwweyq.fcnweh(0);
            // o starts at 0, so a first code that is not the reset code uses table entry 0 as its
            // previous string.
            while ((code = pruwyf) != pwweyq.fcnweh(19))
            {
                if ((code == pwweyq.fcnweh(18)))
                {
                    // After a reset there is no previous string in the new table, so the next code
                    // is written directly and becomes o, and the two-argument vjgeme is not
                    // called.
                    vjgeme();
                    if ((code = pruwyf) == pwweyq.fcnweh(19))
                        break;

                    buf.Write(cymqua[code], pwweyq.fcnweh(0), cymqua[code].Length);
                    o = code;
                    continue;
                }
                else if (code < cymqub)
                {
                    var x = cymqua[code];
                    // The two-argument vjgeme receives the previous entry and the first byte of
                    // the current one.
                    vjgeme(cymqua[o], x[pwweyq.fcnweh(0)]);
                    o = code;
                    buf.Write(x, pwweyq.fcnweh(0), x.Length);
                }
                else
                {
                    // When the code is at or above cymqub, the output is the previous entry
                    // followed by that entry's own first byte, read from x before it is written.
                    var x = cymqua[o];
                    vjgeme(x, x[pwweyq.fcnweh(0)]);
                    buf.Write(x, pwweyq.fcnweh(0), x.Length);
                    buf.WriteByte(x[pwweyq.fcnweh(0)]);
                    o = code;
                }
            }

            if (buf.Length >= pwweyq.fcnweh(0))
            {
                buf.Capacity = (int)buf.Length;
                return buf.GetBuffer();
            }
            else
            {
                return null;
            }
        }

        public override byte[] wdbbcc(byte[] woj)
        {
            throw new NotImplementedException(pwweyr.bddbwd("PNGNOTIMPLEMENT", 63178));
        }
    }
}
