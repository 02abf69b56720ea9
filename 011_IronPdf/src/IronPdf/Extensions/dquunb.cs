/*
 * Builds a cipher from nested dqurlx, dqurms and dqurps objects and initializes it once in the
 * constructor with a direction, a key and an IV. Data then goes through in two steps: qefunz
 * processes a chunk and qefuny produces the closing output.
 */
#pragma warning disable
namespace IronPdf.Extensions
{
    using System;

    internal sealed class dquunb
    {
        private dqurlx cipher;

        public dquunb(bool forEncryption, byte[] key, byte[] iv)
        {
            cipher = new dqurlx(new dqurms(new dqurps()));
            // The key bytes are wrapped in dqurkr and paired with the IV in dqurkz before they are
            // handed to the cipher.
            dqurkz parameters = new dqurkz(new dqurkr(key), iv);
            cipher.uvjygk(forEncryption, parameters);
        }

        public byte[] qefuny()
        {
            // The buffer is sized by ykvsms before ykvsmv fills it, and the return value of ykvsmv
            // is used as the number of bytes actually written.
            byte[] output = new byte[cipher.ykvsms(dquyjj.rdaihh(0))];
            int written = cipher.ykvsmv(output, dquyjj.rdaihh(0));
            // When fewer bytes were written than allocated, only the written prefix is copied out,
            // so callers never receive unused trailing bytes.
            if (written != output.Length)
            {
                byte[] trimmed = new byte[written];
                Array.Copy(output, dquyjj.rdaihh(0), trimmed, dquyjj.rdaihh(0), written);
                return trimmed;
            }
            return output;
        }

        public byte[] qefunz(byte[] input, int offset, int length)
        {
            // The output is sized from ykvsmr for this input length, and the guard keeps a
            // non-positive size out of the array allocation.
            int size = cipher.ykvsmr(length);
            byte[] output;
            if (size <= dquyjj.rdaihh(0))
            {
                output = new byte[dquyjj.rdaihh(0)];
            }
            else
            {
                output = new byte[size];
            }
            cipher.ykvsmu(input, offset, length, output, dquyjj.rdaihh(0));
            return output;
        }
    }
}
