/*
 * Runs a block cipher in the one direction chosen by forEncryption; the cipher is built once in
 * the constructor from key and iv. Data passes through jkmvrh in one or more calls, and jkmvrg
 * finishes the run. The cipher field keeps state between these calls.
 */
using System;

#pragma warning disable
namespace IronPdf.Extensions
{
    internal sealed class oqlhag
    {
        private oqlehv cipher;
        public oqlhag(bool forEncryption, byte[] key, byte[] iv)
        {
            oqlegx parameters;
            this.cipher = new oqlehv((oqldvi)new oqleiq(new oqlelq()));
            parameters = new oqlegx((oqldvo)new oqlegp(key), iv);
            this.cipher.yolleg(forEncryption, parameters);
        }

        public byte[] jkmvrg()
        {
            // The buffer is sized by the cipher's own estimate and is trimmed below when fewer
            // bytes are written; for example, 32 bytes reserved and 16 written returns a 16-byte
            // array.
            var buffer = new byte[this.cipher.yollei(oqlkwl.mkhgyn(0))];
            int length = cipher.yollel(buffer, oqlkwl.mkhgyn(0));

            if (length == buffer.Length)
                return buffer;
            var result = new byte[length];
            Array.Copy((Array)buffer, oqlkwl.mkhgyn(0), (Array)result, oqlkwl.mkhgyn(0), length);
            return result;
        }

        public byte[] jkmvrh(byte[] input, int offset, int length)
        {
            // The output array is sized from the cipher's estimate for length input bytes, with a
            // fallback when the estimate is not above oqlkwl.mkhgyn(0).
            var size = this.cipher.yolleh(length);
            byte[] output;
            if (size <= oqlkwl.mkhgyn(0))
                output = new byte[oqlkwl.mkhgyn(0)];
            else
                output = new byte[size];

            this.cipher.yollek(input, offset, length, output, oqlkwl.mkhgyn(0));
            return output;
        }
    }

}
