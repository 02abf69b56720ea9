/*
 * Buffers input bytes and hands them to the engine in hygycz one full buffer at a time, carrying
 * any partial remainder between calls in hygycw with hygycx counting the filled bytes. tutomj sets
 * direction and initializes the engine, the tutomo and tutoms overloads feed data and emit output
 * only for completed buffers, and the tutomy overloads flush whatever is left. Every tutomy
 * overload ends by calling tutomz, which wipes the buffer and resets the engine, so a later tutomj
 * or fresh input starts from an empty state.
 */
namespace IronPdf.Extensions {
    using System;

    internal class ywnegz : ywneha {
        internal byte[] hygycw;
        internal int hygycx;
        internal bool hygycy;
        internal ywnehe hygycz;

        protected ywnegz() {} 

        public override string rpkbml {
            get { return hygycz.ycxyfl; }
        }

        /// <summary>
        /// Unwraps a ywneig to its inner jcuvor before passing it on, and resets the buffer before
        /// the engine is initialized so no bytes from an earlier run carry over.
        /// </summary>
        public override void tutomj(bool forEncryption, ywnehj parameters) {
            hygycy = forEncryption;
            ywneig withRandom = parameters as ywneig;
            if (withRandom != null)
                parameters = withRandom.jcuvor;
            tutomz();
            hygycz.kkhfnm(forEncryption, parameters);
        }

        public override int tutomk() {
            return hygycz.kkhfnn();
        }

        /// <summary>
        /// Rounds the pending total down to a whole number of buffers: with a 16-byte buffer, 5
        /// bytes held and 30 new, total is 35 and the result is 32.
        /// </summary>
        public override int tutoml(int length) {
            int total = length + hygycx;
            int leftOver = total % hygycw.Length;
            return total - leftOver;
        }

        /// <summary>
        /// Upper bound for a final call, since the leftover partial buffer is emitted too.
        /// </summary>
        public override int tutomm(int length) {
            return length + hygycx;
        }

        /// <summary>
        /// Output is produced only on the byte that fills the buffer; the room check runs before
        /// the engine writes, and hygycx is reset first so the buffer is ready for the next byte.
        /// </summary>
        public override int tutomo(byte input, byte[] output, int outOffset) {
            hygycw[hygycx++] = input;
            if (hygycx == hygycw.Length) {
                if (outOffset + hygycw.Length > output.Length)
                    throw new ywnehc(ywnenj.jkpsbk(ywnjqk.llstbl("", 61087), ywnjqh.llstbb(1783)));
                hygycx = ywnjqh.llstbb(0);
                return hygycz.kkhfno(hygycw, ywnjqh.llstbb(0), output, outOffset);
            }
            return ywnjqh.llstbb(0);
        }

        public override byte[] tutomo(byte input) {
            // tutoml may report nothing to emit, in which case output stays null; any allocated
            // array is cut to the count actually written.
            int outLength = tutoml(ywnjqh.llstbb(1));
            byte[] outBytes = outLength > ywnjqh.llstbb(0) ? new byte[outLength] : null;
            int position = tutomo(input, outBytes, ywnjqh.llstbb(0));
            if (outLength > ywnjqh.llstbb(0) && position < outLength) {
                byte[] trimmed = new byte[position];
                Array.Copy(outBytes, ywnjqh.llstbb(0), trimmed, ywnjqh.llstbb(0), position);
                outBytes = trimmed;
            }
            return outBytes;
        }

        public override byte[] tutoms(byte[] input, int inOffset, int length) {
            if (input == null)
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61953), ywnjqh.llstbb(1784)));
            // An empty request returns null rather than an array.
            if (length < ywnjqh.llstbb(1))
                return null;
            int outLength = tutoml(length);
            byte[] outBytes = outLength > ywnjqh.llstbb(0) ? new byte[outLength] : null;
            int position = tutoms(input, inOffset, length, outBytes, ywnjqh.llstbb(0));
            if (outLength > ywnjqh.llstbb(0) && position < outLength) {
                byte[] trimmed = new byte[position];
                Array.Copy(outBytes, ywnjqh.llstbb(0), trimmed, ywnjqh.llstbb(0), position);
                outBytes = trimmed;
            }
            return outBytes;
        }

        public override int tutoms(byte[] input, int inOffset, int length, byte[] output, int outOffset) {
            if (length < ywnjqh.llstbb(1)) {
                if (length < ywnjqh.llstbb(0))
                    throw new System.ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60297), ywnjqh.llstbb(1328)));
                return ywnjqh.llstbb(0);
            }
            int blockSize = tutomk();
            int outLength = tutoml(length);
            // Room is checked against the rounded-down output size before any bytes are consumed,
            // so a too-small output leaves the buffer unchanged.
            if (outLength > ywnjqh.llstbb(0) && outOffset + outLength > output.Length)
                throw new ywnehc(ywnenj.jkpsbk(ywnjqk.llstbl("", 60966), ywnjqh.llstbb(1785)));
            int resultLength = ywnjqh.llstbb(0);
            // First tops up the held partial buffer and processes it, then processes whole blocks
            // straight from input without copying.
            int gapLength = hygycw.Length - hygycx;
            if (length > gapLength) {
                System.Array.Copy((System.Array) input, inOffset, (System.Array) hygycw, hygycx, gapLength);
                resultLength += hygycz.kkhfno(hygycw, ywnjqh.llstbb(0), output, outOffset);
                hygycx = ywnjqh.llstbb(0);
                length -= gapLength;
                inOffset += gapLength;
                // The loop stops while more than a buffer's worth remains, so the final full or
                // partial chunk goes through the buffer below.
                while (length > hygycw.Length) {
                    resultLength += hygycz.kkhfno(input, inOffset, output, outOffset + resultLength);
                    length -= blockSize;
                    inOffset += blockSize;
                }
            }
            System.Array.Copy((System.Array) input, inOffset, (System.Array) hygycw, hygycx, length);
            hygycx += length;
            // A chunk that exactly fills the buffer is processed immediately rather than held.
            if (hygycx == hygycw.Length) {
                resultLength += hygycz.kkhfno(hygycw, ywnjqh.llstbb(0), output, outOffset + resultLength);
                hygycx = ywnjqh.llstbb(0);
            }
            return resultLength;
        }

        public override byte[] tutomy() {
            // When nothing is buffered, hygyda is returned and only a reset happens.
            byte[] outBytes = ywneha.hygyda;
            int length = tutomm(ywnjqh.llstbb(0));
            if (length > ywnjqh.llstbb(0)) {
                outBytes = new byte[length];
                int position = tutomy(outBytes, ywnjqh.llstbb(0));
                if (position < outBytes.Length) {
                    byte[] trimmed = new byte[position];
                    Array.Copy(outBytes, ywnjqh.llstbb(0), trimmed, ywnjqh.llstbb(0), position);
                    outBytes = trimmed;
                }
            }
            else {
                tutomz();
            }
            return outBytes;
        }

        public override byte[] tutomy(byte[] input, int inOffset, int length) {
            if (input == null)
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61807), ywnjqh.llstbb(1786)));
            int outLength = tutomm(length);
            byte[] outBytes = ywneha.hygyda;
            if (outLength > ywnjqh.llstbb(0)) {
                outBytes = new byte[outLength];
                // Feeds the input first, then flushes the remainder into the same array after the
                // bytes already written.
                int position = length > ywnjqh.llstbb(0)
                    ? tutoms(input, inOffset, length, outBytes, ywnjqh.llstbb(0))
                    : ywnjqh.llstbb(0);
                position += tutomy(outBytes, position);
                if (position < outBytes.Length) {
                    byte[] trimmed = new byte[position];
                    Array.Copy(outBytes, ywnjqh.llstbb(0), trimmed, ywnjqh.llstbb(0), position);
                    outBytes = trimmed;
                }
            }
            else {
                tutomz();
            }
            return outBytes;
        }

        public override int tutomy(byte[] output, int outOffset) {
            try {
                // A leftover partial buffer is accepted only when the engine's ycxyfm is true; the
                // whole buffer is processed in place and just the hygycx filled bytes are copied
                // out.
                if (hygycx != 0) {
                    if (!hygycz.ycxyfm)
                        throw new ywnehc(ywnenj.jkpsbk(ywnjqk.llstbl("", 60730), ywnjqh.llstbb(1787)));
                    if (outOffset + hygycx > output.Length)
                        throw new ywnehc(ywnenj.jkpsbk(ywnjqk.llstbl("", 62414), ywnjqh.llstbb(1419)));
                    hygycz.kkhfno(hygycw, ywnjqh.llstbb(0), hygycw, ywnjqh.llstbb(0));
                    Array.Copy(hygycw, ywnjqh.llstbb(0), output, outOffset, hygycx);
                }
                return hygycx;
            }
            finally {
                // The reset runs even when an exception is thrown, so a failed flush still clears
                // the buffered bytes.
                this.tutomz();
            }
        }

        public override void tutomz() {
            // Clears the buffer contents, not just the count, then resets the engine's own state.
            System.Array.Clear((System.Array) hygycw, ywnjqh.llstbb(0), hygycw.Length);
            hygycx = ywnjqh.llstbb(0);
            hygycz.kkhfnp();
        }
    }
}
