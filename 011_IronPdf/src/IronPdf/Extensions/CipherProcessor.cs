/*
 * Wraps a pwwcfv built around pwwcgq(new pwwcjp()) and configures it once in the constructor with
 * key, iv and direction. Callers push data through Process and then call Finish to collect the
 * remaining output. Both methods return freshly allocated arrays.
 */
using System;
namespace IronPdf.Extensions
{
    internal class CipherProcessor
    {
        private readonly pwwcfv cipher;
        public CipherProcessor(bool forEncryption, byte[] key, byte[] iv)
        {
            pwwcex parameters = default;
            pwwbti engine = new pwwcgq(new pwwcjp());
            cipher = new pwwcfv(engine);
            parameters = new pwwcex((pwwbto)new pwwcep(key), iv);
            cipher.yevupr(forEncryption, parameters);
        }
        public byte[] Finish()
        {
            // The buffer is sized by yevupu and copied only if yevupx wrote fewer bytes. For
            // example, a 32-byte buffer with 16 bytes written gives a 16-byte copy, while an exact
            // fit returns the buffer itself.
            byte[] output = new byte[cipher.yevupu(pwweyq.fcnweh(0))];
            int length = cipher.yevupx(output, pwweyq.fcnweh(0));
            if (length == output.Length)
            {
                return output;
            }
            byte[] result = new byte[length];
            System.Array.Copy(output, pwweyq.fcnweh(0), result, pwweyq.fcnweh(0), length);
            return result;
        }
        public byte[] Process(byte[] input, int offset, int length)
        {
            byte[] output = null;
            // When the size the cipher reports for this input length is not above
            // pwweyq.fcnweh(0), no array is allocated. Null is then passed to yevupw and returned
            // to the caller.
            int outputLength = cipher.yevupt(length);
            if (outputLength > pwweyq.fcnweh(0))
            {
                output = new byte[outputLength];
            }
            else
            {
                outputLength = pwweyq.fcnweh(0);
            }
            cipher.yevupw(input, offset, length, output, pwweyq.fcnweh(0));
            return output;
        }
    }
}
