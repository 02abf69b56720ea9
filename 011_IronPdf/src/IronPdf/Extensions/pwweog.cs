/*
 * Decompresses a byte array through the pwwejy stream and, when the parameter object asks for it,
 * then reverses per-row byte filters of the kind PNG uses. Each filtered row is a leading part,
 * whose first byte names the row's filter, followed by a fixed number of data bytes derived from
 * tjytnx, tjytnv and tjytnw. Unfilter strips that leading part and rebuilds each output byte from
 * the input byte plus a prediction taken from bytes already written to the result. Rows are
 * decoded top to bottom and left to right, because SUB, UP, AVG and PAETH read earlier outputs
 * from the same row and from the row above.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal partial class pwweog : pwweoe
    {
        /// <summary>
        /// Decodes every row with the single filter function passed in as func; any row whose type
        /// byte differs from predictor restarts the whole input through UnfilterOptimum, and rows
        /// already decoded here are discarded.
        /// </summary>
        private byte[] Unfilter(byte[] lines, pwweod ipar, Action<byte[], byte[], int, int, int, int> func, int predictor)
        {
            // bpp on the next lines is the look-back distance in bytes that SUB, AVG and PAETH use
            // to find the left neighbour.
            var rawBytesPerLine = (ipar.tjytnx * ipar.tjytnv * ipar.tjytnw + pwweyq.fcnweh(35)) / pwweyq.fcnweh(7);

            // wid subtracts the same amount that filtBytes adds, so wid equals rawBytesPerLine and
            // is the row stride of the result, while filtBytes is the stride of the input.
            var filtBytes = rawBytesPerLine + pwweyq.fcnweh(1);
            var wid = filtBytes - pwweyq.fcnweh(1);
            var bpp = (ipar.tjytnw * ipar.tjytnv + pwweyq.fcnweh(35)) / pwweyq.fcnweh(7);

            // The input must hold a whole number of filtered rows: for example, with 10-byte
            // filtered rows, 30 bytes give three rows and 35 bytes throw.
            if (lines.Length % filtBytes != 0)
                throw new ArgumentException(pwweyr.bddbwd("PNGDAPTINVPKGHLNSZ", 60936));

            var h = lines.Length / filtBytes;

            var result = new byte[h * wid];

            for (int j = 0; j < h; j++)
            {
                // predictor is tjytny minus the same offset used by the caller's switch, so it is
                // compared directly with the row's raw type byte.
                if (lines[j * filtBytes] != predictor)
                    return UnfilterOptimum(lines, ipar);

                for (int i = 0; i < wid; i++)
                {
                    // Each call writes exactly one output byte, at row j and column i.
                    func(lines, result, wid, j, i, bpp);
                }
            }

            return result;
        }

        /// <summary>
        /// Subtracts a fixed offset from tjytny: results 0 to 4 apply one filter to every row, 5
        /// lets each row choose its own filter, and anything else throws with tjytny in the
        /// message.
        /// </summary>
        private byte[] Unfilter(byte[] iptd, pwweod ipar)
        {
            int predictor = ipar.tjytny;
            switch (predictor - pwweyq.fcnweh(16))
            {
                case 0:
                    return Unfilter(iptd, ipar, this.NONE, ipar.tjytny - pwweyq.fcnweh(16));

                case 1:
                    return Unfilter(iptd, ipar, this.SUB, ipar.tjytny - pwweyq.fcnweh(16));

                case 2:
                    return Unfilter(iptd, ipar, this.UP, ipar.tjytny - pwweyq.fcnweh(16));

                case 3:
                    return Unfilter(iptd, ipar, this.AVG, ipar.tjytny - pwweyq.fcnweh(16));

                case 4:
                    return Unfilter(iptd, ipar, this.PAETH, ipar.tjytny - pwweyq.fcnweh(16));

                case 5:
                    return UnfilterOptimum(iptd, ipar);

                default:
                    throw new ArgumentException(String.Format(pwweyr.bddbwd("PNGDAPTINVPKGHNB", 63660), ipar.tjytny));
            }
        }

        /// <summary>
        /// Estimates p = a + b - c and returns whichever neighbour is closest to it, with ties
        /// going to a and then to b; for a=10, b=20, c=15, p is 15, pa=5, pb=5 and pc=0, so c is
        /// returned.
        /// </summary>
        private byte PaethPredictor(byte a, byte b, byte c)
        {
            var p = a + b - c;
            var pa = Math.Abs(p - a);
            var pb = Math.Abs(p - b);
            var pc = Math.Abs(p - c);

            if (pa <= pb && pa <= pc)
                return a;
            if (pb <= pc)
                return b;
            return c;
        }

        /// <summary>
        /// Input is read at h*(stride+offset)+w+offset, which skips each filtered row's leading
        /// part; the left value is 0 when w &lt; bpp, the first row has no row above, and the final
        /// cast wraps the sum modulo 256.
        /// </summary>
        private void AVG(byte[] bytes_in, byte[] bytes_out, int stride, int h, int w, int bpp)
        {
            if (h == 0)
            {
                bytes_out[h * stride + w] = (byte)(bytes_in[h * (stride + pwweyq.fcnweh(1)) + w + pwweyq.fcnweh(1)] + (w >= bpp ? bytes_out[h * stride + w - bpp] : 0) / pwweyq.fcnweh(5));
            }
            else
            {
                bytes_out[h * stride + w] = (byte)(bytes_in[h * (stride + pwweyq.fcnweh(1)) + w + pwweyq.fcnweh(1)] + ((w >= bpp ? bytes_out[h * stride + w - bpp] : 0) + bytes_out[h * stride - stride + w]) / pwweyq.fcnweh(5));
            }
        }

        /// <summary>
        /// Copies the input byte unchanged, only shifting past the row's leading part.
        /// </summary>
        private void NONE(byte[] bytes_in, byte[] bytes_out, int stride, int h, int w, int bpp)
        {
            bytes_out[h * stride + w] = bytes_in[h * (stride + pwweyq.fcnweh(1)) + w + pwweyq.fcnweh(1)];
        }

        /// <summary>
        /// Uses the same row geometry as Unfilter, but reads each row's own type byte and rebinds
        /// the filter for that row, so one input can mix filter types; a type outside 0 to 4
        /// throws.
        /// </summary>
        private byte[] UnfilterOptimum(byte[] iptd, pwweod ipar)
        {
            var rawBytesPerLine = (ipar.tjytnx * ipar.tjytnv * ipar.tjytnw + pwweyq.fcnweh(35)) / pwweyq.fcnweh(7);
            var filtBytes         = rawBytesPerLine + pwweyq.fcnweh(1);
            var wid = filtBytes - pwweyq.fcnweh(1);
            var bpp = (ipar.tjytnw * ipar.tjytnv + pwweyq.fcnweh(35)) / pwweyq.fcnweh(7);

            if (iptd.Length % filtBytes != 0)
                throw new ArgumentException(pwweyr.bddbwd("PNGDAPTINVPKGHLNSZ", 59380));

            var h = iptd.Length / filtBytes;

            var result = new byte[h * wid];

            for (int j = 0; j < h; j++)
            {
                var o = iptd[j * filtBytes];

                Action<byte[], byte[], int, int, int, int> fnc;

                switch (o)
                {
                    case 0:
                        fnc = NONE;
                        break;

                    case 1:
                        fnc = SUB;
                        break;

                    case 2:
                        fnc = UP;
                        break;

                    case 3:
                        fnc = AVG;
                        break;

                    case 4:
                        fnc = PAETH;
                        break;

                    default:
                        throw new ArgumentException(pwweyr.bddbwd("PNGDAPTINVFILTER", 63047));
                }

                for (int i = 0; i < wid; i++)
                {
                    fnc(iptd, result, wid, j, i, bpp);
                }
            }

            return result;
        }

        /// <summary>
        /// On the first row the above and upper-left values are 0, so PaethPredictor(a, 0, 0) has p
        /// = a and pa = 0 and always returns a, which makes this the same as SUB; the upper-left
        /// value is also 0 when w &lt; bpp.
        /// </summary>
        private void PAETH(byte[] bytes_in, byte[] bytes_out, int stride, int h, int w, int bpp)
        {
            if (h == 0)
            {
                bytes_out[h * stride + w] = (byte)(bytes_in[h * (stride + pwweyq.fcnweh(1)) + w + pwweyq.fcnweh(1)] + PaethPredictor(w >= bpp ? bytes_out[h * stride + w - bpp] : (byte)pwweyq.fcnweh(0), (byte)pwweyq.fcnweh(0), (byte)pwweyq.fcnweh(0)));
            }
            else
            {
                bytes_out[h * stride + w] = (byte)(bytes_in[h * (stride + pwweyq.fcnweh(1)) + w + pwweyq.fcnweh(1)] + PaethPredictor(w >= bpp ? bytes_out[h * stride + w - bpp] : (byte)pwweyq.fcnweh(0), bytes_out[h * stride - stride + w], w >= bpp ? bytes_out[h * stride - stride + w - bpp] : (byte)pwweyq.fcnweh(0)));
            }
        }

        /// <summary>
        /// Adds the output byte bpp positions to the left (with bpp=3 and w=5 that is w=2); the
        /// first bpp bytes of a row have no left neighbour and pass through, and 200 + 100 wraps to
        /// 44.
        /// </summary>
        private void SUB(byte[] bytes_in, byte[] bytes_out, int stride, int h, int w, int bpp)
        {
            bytes_out[h * stride + w] = (byte)(bytes_in[h * (stride + pwweyq.fcnweh(1)) + w + pwweyq.fcnweh(1)] + (w >= bpp ? bytes_out[h * stride + w - bpp] : 0));
        }

        /// <summary>
        /// The first row has no row above and is copied; later rows add the output byte at the same
        /// column one stride earlier.
        /// </summary>
        private void UP(byte[] bytes_in, byte[] bytes_out, int stride, int h, int w, int bpp)
        {
            if (h == 0)
            {
                bytes_out[h * stride + w] = bytes_in[h * (stride + pwweyq.fcnweh(1)) + w + pwweyq.fcnweh(1)];
            }
            else
            {
                bytes_out[h * stride + w] = (byte)(bytes_out[h * stride - stride + w] + bytes_in[h * (stride + pwweyq.fcnweh(1)) + w + pwweyq.fcnweh(1)]);
            }
        }

        /// <summary>
        /// Reads everything pwwejy yields in buffer-sized chunks until Read returns 0, then
        /// unfilters only when ipar is non-null, tjytny is within the checked range and tjytnx is
        /// nonzero; otherwise the decompressed bytes are returned as they are.
        /// </summary>
        public override byte[] wdbbcb(byte[] woc, pwweod ipar)
        {
            byte[] appendBuf = null;

            var ms = new MemoryStream(woc);
            var outStream = new MemoryStream();

            var zlib = new pwwejy(ms, new pwwejs(pwweyq.fcnweh(0) != 0));

            byte[] tmpBuff = new byte[pwweyq.fcnweh(215)];
            int len;
            while ((len = zlib.Read(tmpBuff, pwweyq.fcnweh(0), tmpBuff.Length)) > pwweyq.fcnweh(0))
            {
                outStream.Write(tmpBuff, pwweyq.fcnweh(0), len);
            }
            zlib.Close();

            var lenOutStream = outStream.Length;

            if (lenOutStream >= pwweyq.fcnweh(0))
            {
                // Setting Capacity to Length resizes the internal buffer, so the array from
                // GetBuffer has exactly the decompressed length and no unused trailing bytes.
                outStream.Capacity = (int)outStream.Length;
                appendBuf = outStream.GetBuffer();
            }
            else
            {
                return null;
            }

            outStream.Flush();

            if (ipar != null && ipar.tjytny >= pwweyq.fcnweh(16) && ipar.tjytny <= pwweyq.fcnweh(47))
            {
                if (ipar.tjytnx != 0)
                {
                    appendBuf = Unfilter(appendBuf, ipar);
                }
            }

            return appendBuf;
        }

        /// <summary>
        /// Forwards to lykuph with a pwwekj value made by casting a constant.
        /// </summary>
        public override byte[] wdbbcc(byte[] woi)
        {   
            return lykuph(woi, (pwwekj)pwweyq.fcnweh(0));
        }
    }
}
