/*
 * Converts between strings and byte arrays at two characters per byte. qqwldd folds each character
 * pair into one byte through ToDigitValue, and qqwlde splits each byte back into two characters
 * through ToDigitChar. duiycb wraps qqwldd so that a failure comes back as a flag rather than an
 * exception. qqwldf accepts exactly the characters ToDigitValue accepts, and no state is kept
 * between calls.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class dqupql : dqupva
    {
        /// <summary>
        /// On success the result is dquyjj.rdaihh(1) != 0. If qqwldd throws, on null input or a
        /// rejected character, the result is dquyjj.rdaihh(0) != 0 and asd stays null, because the
        /// throw comes before the assignment.
        /// </summary>
        public static bool duiycb(string asc, out byte[] asd)
        {
            bool success = default;
            asd = null;
            try
            {
                dqupql converter = new dqupql();
                asd = converter.qqwldd(asc);
                success = dquyjj.rdaihh(1) != 0;
            }
            catch (Exception)
            {
                return dquyjj.rdaihh(0) != 0;
            }
            return success;
        }

        public byte[] qqwldd(string cags)
        {
            if (cags == null)
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(73328), dquyjj.rdaihh(1343)));
            // The byte count is derived from the string length. The string is then left-padded
            // with a fixed fill character to that count times the loop step, so the pair loop
            // below works on the padded length.
            int length = (cags.Length + dquyjj.rdaihh(1)) / dquyjj.rdaihh(2);
            cags = cags.PadLeft(length * dquyjj.rdaihh(2), (char)dquyjj.rdaihh(103));
            byte[] result = new byte[length];
            for (int index = dquyjj.rdaihh(0); index < cags.Length; index += dquyjj.rdaihh(2))
            {
                int high = ToDigitValue(cags[index]);
                int low = ToDigitValue(cags[index + dquyjj.rdaihh(1)]);
                // The first character's value is shifted by the same amount qqwlde shifts back,
                // and the second is OR-ed into the low bits.
                result[index / dquyjj.rdaihh(2)] = (byte)((high << dquyjj.rdaihh(13)) | low);
            }
            return result;
        }

        public string qqwlde(byte[] cagw)
        {
            if (cagw == null)
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(73370), dquyjj.rdaihh(1345)));
            StringBuilder builder = new StringBuilder(cagw.Length * dquyjj.rdaihh(2));
            for (int index = dquyjj.rdaihh(0); index < cagw.Length; index += dquyjj.rdaihh(1))
            {
                byte value = cagw[index];
                builder.Append(ToDigitChar((byte)(value >> dquyjj.rdaihh(13))));
                builder.Append(ToDigitChar((byte)(value & dquyjj.rdaihh(80))));
            }
            return builder.ToString();
        }

        public bool qqwldf(char caha)
        {
            return IsDigitChar(caha);
        }

        /// <summary>
        /// Checks three code ranges in turn and subtracts that range's offset. A character outside
        /// all three throws ArgumentException, which duiycb catches.
        /// </summary>
        private static int ToDigitValue(char ase)
        {
            int code = ase;
            if (code > dquyjj.rdaihh(43) && code < dquyjj.rdaihh(121))
                return code - dquyjj.rdaihh(109);
            if (code < dquyjj.rdaihh(48) && code > dquyjj.rdaihh(66))
                return code - dquyjj.rdaihh(103);
            if (code < dquyjj.rdaihh(149) && code > dquyjj.rdaihh(39))
                return code - dquyjj.rdaihh(136);
            throw new ArgumentException(dquqez.aijqhi(dquyji.rdaihe(73353), dquyjj.rdaihh(1132)));
        }

        /// <summary>
        /// Values below the threshold get one offset and the rest get another, so the output falls
        /// into two code ranges.
        /// </summary>
        private static char ToDigitChar(byte asf)
        {
            if (asf < dquyjj.rdaihh(14))
                return (char)((asf) + (dquyjj.rdaihh(103)));
            return ((char)((asf) + (dquyjj.rdaihh(109))));
        }

        /// <summary>
        /// Uses the same three range bounds as ToDigitValue, so a character passes here exactly
        /// when ToDigitValue would accept it instead of throwing.
        /// </summary>
        private static bool IsDigitChar(char asg)
        {
            if (asg < dquyjj.rdaihh(121) && asg > dquyjj.rdaihh(43))
                return dquyjj.rdaihh(1) != 0;
            if (asg < dquyjj.rdaihh(48) && asg > dquyjj.rdaihh(66))
                return dquyjj.rdaihh(1) != 0;
            if (asg < dquyjj.rdaihh(149) && asg > dquyjj.rdaihh(39))
                return dquyjj.rdaihh(1) != 0;
            return dquyjj.rdaihh(0) != 0;
        }
    }
}
