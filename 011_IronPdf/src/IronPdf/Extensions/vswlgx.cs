/*
 * Buffers input for a block cipher held in nowbuv, handing it only whole blocks and keeping the
 * leftover bytes in nowbus until more input or a final call arrives. The qraxdt overloads feed
 * data and emit every completed block, and the qraxdz overloads flush the remaining bytes, then
 * always reset. qraxdm and qraxdn size the output arrays for these two paths. The encryption flag
 * and the cipher setup come from qraxdk, which must run before any data is processed.
 */
namespace IronPdf.Extensions
{
    using global::System;

    internal partial class vswlgx : vswlgy
    {
        /// <summary>
        /// Holds the pending partial block; nowbut counts how many of its leading bytes are filled,
        /// and qraxdm assumes its length is a multiple of the block size.
        /// </summary>
        internal byte[] nowbus;
        internal int nowbut;
        internal bool nowbuu;
        internal vswlhc nowbuv;

        protected vswlgx()
        { }

        public override string cgldde
        {
            get
            {
                return this.nowbuv.pvqlpk;
            }
        }
        /// <summary>
        /// A vswlie argument is unwrapped to its bdbdno value before reaching the cipher, and the
        /// buffer is cleared first so no bytes from an earlier run are carried over.
        /// </summary>
        public override void qraxdk(bool forEncryption, vswlhh parameters)
        {
            this.nowbuu = forEncryption;
            if (parameters is vswlie wrapped)
                parameters = wrapped.bdbdno;
            this.qraxea();
            this.nowbuv.pfrpay(forEncryption, parameters);
        }

        public override int qraxdl()
        {
            return this.nowbuv.pfrpaz();
        }

        /// <summary>
        /// Rounds the pending plus new byte count down to whole buffers. With a 16-byte buffer,
        /// nowbut 5 and length 20, total is 25, leftover 9, so 16 is returned.
        /// </summary>
        public override int qraxdm(int length)
        {
            int total = length + this.nowbut;
            int leftover = total % this.nowbus.Length;
            return total - leftover;
        }

        /// <summary>
        /// Final output can hold every buffered byte plus the new ones, because the final step also
        /// emits a partial block.
        /// </summary>
        public override int qraxdn(int length)
        {
            return length + this.nowbut;
        }

        /// <summary>
        /// Allocates the whole-block size and trims to the bytes actually written, so a byte that
        /// only completes nothing yields null or a short array.
        /// </summary>
        public override byte[] qraxdp(byte input)
        {
            int length = this.qraxdm(1);
            if (length <= 0)
                return null;
            byte[] output = new byte[length];
            int written = this.qraxdp(input, output, 0);
            if (written < length)
            {
                byte[] destinationArray = new byte[written];
                global::System.Array.Copy(output, 0, destinationArray, 0, written);
                output = destinationArray;
            }
            return output;
        }

        public override byte[] qraxdt(byte[] input, int inOffset, int length)
        {
            if (input != null)
            {
                if (length < 1)
                    return null;
                int outLength = this.qraxdm(length);
                if (outLength <= 0)
                    return null;
                byte[] output = new byte[outLength];
                int written = this.qraxdt(input, inOffset, length, output, 0);
                if (written >= outLength)
                    return output;
                byte[] destinationArray = new byte[written];
                global::System.Array.Copy(output, 0, destinationArray, 0, written);
                return destinationArray;
            }

            throw new global::System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62247), vswqqf.ymnhmm(1784)));
        }

        /// <summary>
        /// With a 16-byte buffer, nowbut 5 and length 30: gap is 11, so the buffer is filled and
        /// encrypted, leaving 19; one 16-byte block is processed straight from input, leaving 3,
        /// which are buffered, giving nowbut 3 and 32 bytes written.
        /// </summary>
        public override int qraxdt(byte[] input, int inOffset, int length, byte[] output, int outOffset)
        {
            if (length < 1)
            {
                if (length < 0)
                    throw new global::System.ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("", 59265), vswqqf.ymnhmm(1329)));
                return 0;
            }
            int blockSize = this.qraxdl();
            int outLength = this.qraxdm(length);
            // The bounds check runs before anything is copied, so a too-small output array leaves
            // the buffer untouched.
            if (outLength > 0 && outOffset + outLength > output.Length)
                throw new vswlha(vswlnh.clrklj(vswqqi.ymnhmw("", 59020), vswqqf.ymnhmm(1785)));
            int written = 0;
            int gap = this.nowbus.Length - this.nowbut;
            if (length > gap)
            {
                global::System.Array.Copy(input, inOffset, this.nowbus, this.nowbut, gap);
                inOffset += gap;
                written += this.nowbuv.pfrpba(this.nowbus, 0, output, outOffset + written);
                this.nowbut = 0;
                length -= gap;
                // The strict comparison keeps an exact final block in the buffer; the check after
                // the copy then flushes it, so nowbut never stays equal to the buffer length.
                while (length > this.nowbus.Length)
                {
                    written += this.nowbuv.pfrpba(input, inOffset, output, outOffset + written);
                    length -= blockSize;
                    inOffset += blockSize;
                }
            }
            global::System.Array.Copy(input, inOffset, this.nowbus, this.nowbut, length);
            this.nowbut += length;
            if (this.nowbut == this.nowbus.Length)
            {
                written += this.nowbuv.pfrpba(this.nowbus, 0, output, outOffset + written);
                this.nowbut = 0;
            }
            return written;
        }

        public override byte[] qraxdz()
        {
            byte[] output = vswlgy.nowbuw;
            int length = this.qraxdn(0);
            if (length <= 0)
            {
                this.qraxea();
                return output;
            }
            output = new byte[length];
            int written = this.qraxdz(output, 0);
            if (written < output.Length)
            {
                byte[] trimmed = new byte[written];
                global::System.Array.Copy(output, 0, trimmed, 0, written);
                output = trimmed;
            }
            return output;
        }

        public override byte[] qraxdz(byte[] input, int inOffset, int length)
        {
            if (input != null)
            {
                byte[] output = vswlgy.nowbuw;
                int outLength = this.qraxdn(length);
                if (outLength <= 0)
                {
                    this.qraxea();
                    return output;
                }
                output = new byte[outLength];
                // Feeding zero bytes is skipped, and the flush then writes at the offset right
                // after the blocks already produced.
                int written = (length > 0) ? this.qraxdt(input, inOffset, length, output, 0) : 0;
                written += this.qraxdz(output, written);
                if (written < output.Length)
                {
                    byte[] trimmed = new byte[written];
                    global::System.Array.Copy(output, 0, trimmed, 0, written);
                    return trimmed;
                }
                return output;
            }

            throw new global::System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62095), vswqqf.ymnhmm(1786)));
        }

        /// <summary>
        /// The finally block resets the state on every path, including the thrown errors and the
        /// empty-buffer return.
        /// </summary>
        public override int qraxdz(byte[] output, int outOffset)
        {
            try
            {
                if (this.nowbut == 0)
                    return 0;
                // A non-empty leftover is accepted only when the cipher's pvqlpl flag is true;
                // otherwise the partial block is rejected.
                if (!this.nowbuv.pvqlpl)
                    throw new vswlha(vswlnh.clrklj(vswqqi.ymnhmw("", 57792), vswqqf.ymnhmm(1787)));
                if (outOffset + this.nowbut > output.Length)
                    throw new vswlha(vswlnh.clrklj(vswqqi.ymnhmw("", 59925), vswqqf.ymnhmm(1420)));
                // The whole buffer is transformed in place, but only the first nowbut bytes are
                // copied out and counted.
                this.nowbuv.pfrpba(this.nowbus, 0, this.nowbus, 0);
                global::System.Array.Copy(this.nowbus, 0, output, outOffset, this.nowbut);
                return this.nowbut;
            }
            finally
            {
                this.qraxea();
            }
        }

        /// <summary>
        /// Clears the buffer contents so earlier plaintext or ciphertext does not linger, and
        /// resets the cipher.
        /// </summary>
        public override void qraxea()
        {
            global::System.Array.Clear(this.nowbus, 0, this.nowbus.Length);
            this.nowbuv.pfrpbb();
            this.nowbut = 0;
        }
    }
}
