/*
 * Wraps a seyrzy cipher built over seysat and seysdt, set up once in the constructor for the
 * chosen direction with the key and iv. megsiu feeds a slice of input and returns an array sized
 * by vxkbgh. megsit passes no input, lets vxkbgl fill a buffer sized by vxkbgi(0), and returns
 * that buffer trimmed.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class seyuwm
    {
        private seyrzy cipher;

        public seyuwm(bool forEncryption, byte[] key, byte[] iv)
        {
            cipher = new seyrzy(new seysat(new seysdt()));
            var parameters = new seyrza(new seyrys(key), iv);
            cipher.vxkbgg(forEncryption, parameters);
        }

        public byte[] megsit()
        {
            int length;
            byte[] buffer = new byte[cipher.vxkbgi(0)];

            length = cipher.vxkbgl(buffer, 0);

            // The copy is skipped when vxkbgl fills the whole buffer; otherwise only the first
            // length bytes are returned.
            if (length == buffer.Length)
                return buffer;

            byte[] result = new byte[length];
            Array.Copy(buffer, 0, result, 0, length);
            return result;
        }

        public byte[] megsiu(byte[] input, int offset, int length)
        {
            int size = cipher.vxkbgh(length);
            byte[] output;
            if (size > 0)
                output = new byte[size];
            else
                output = new byte[0];

            cipher.vxkbgk(input, offset, length, output, 0);
            return output;
        }
    }
}
