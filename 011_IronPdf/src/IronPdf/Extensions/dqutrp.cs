/*
 * Builds a dqurlx cipher once in the constructor from a fixed engine chain, using the bool and the
 * two byte arrays passed in. ddlxmu runs input bytes through it, and ddlxmt collects what it
 * produces when given no further input. Both methods share and advance the same cipher object.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class dqutrp
    {
        private readonly dqurlx cipher;

        public dqutrp(bool albc, byte[] albd, byte[] albe)
        {
            dqurkz parameters = new dqurkz(new dqurkr(albd), albe);
            dquqzk engine = new dqurms(new dqurpr());
            cipher = new dqurlx(engine);
            cipher.uvjygk(albc, parameters);
        }

        public byte[] ddlxmt()
        {
            // The buffer is sized by ykvsms. ykvsmv reports how many bytes it actually wrote, and
            // the result is trimmed to that count only when the two differ.
            byte[] output = new byte[cipher.ykvsms(dquyjj.rdaihh(0))];
            int length = cipher.ykvsmv(output, dquyjj.rdaihh(0));
            if (length == output.Length)
            {
                return output;
            }
            byte[] result = new byte[length];
            Array.Copy(output, dquyjj.rdaihh(0), result, dquyjj.rdaihh(0), length);
            return result;
        }

        public byte[] ddlxmu(byte[] albf, int albg, int albh)
        {
            // Asks the cipher how many output bytes albh input bytes will yield. When that is not
            // positive, output stays null and ykvsmu gets a null buffer.
            int length = cipher.ykvsmr(albh);
            byte[] output = null;
            if (length > dquyjj.rdaihh(0))
            {
                output = new byte[length];
            }
            else
            {
                length = dquyjj.rdaihh(0);
            }
            cipher.ykvsmu(albf, albg, albh, output, dquyjj.rdaihh(0));
            return output;
        }
    }
}
