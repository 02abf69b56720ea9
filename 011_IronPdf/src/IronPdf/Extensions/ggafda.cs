/*
 * ggafda turns a password into a text code built from two integers. One integer comes from XOR-ing
 * table entries chosen by character bits; the other comes from a rolling shift-and-XOR over the
 * characters. ggafdb writes a sequence of keywords and values to a stream, driven by flags and a
 * mode number read from qinxdg.avkh(). ggafdd only holds three integer constants. The types share
 * no state, and ggafda's tables are static and read-only.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal static class ggafda
    {
        public const int ppgpwj = 8;

        public const int ppgpwk = 2;

        public const int ppgpwl = 4;

        public const int ppgpwm = 0;

        public const int ppgpwn = 8;

        public const int ppgpwo = 1;

        public const int ppgpwp = 1;

        public const int ppgpwq = 4;

        public const int ppgpwr = 2;

        /// <summary>
        /// Indexed first by row and then by bit slot; the row comes from the password length and
        /// the character's position.
        /// </summary>
        private static readonly int[][] xorMatrix;

        /// <summary>
        /// The starting value for high, selected by the password length.
        /// </summary>
        private static readonly int[] initialValues;

        /// <summary>
        /// Null or empty input returns the looked-up fallback without touching the tables.
        /// Otherwise the password is cut to the lookup limit before its length is used, so every
        /// table index derives from the truncated length.
        /// </summary>
        public static string fbrlgt(string password)
        {
            string fallback = ggakdc.aibjvo(315258);
            string result;
            int high = ggakdd.aibjvo(0);
            int index;
            if (!string.IsNullOrEmpty(password))
            {
                if (password.Length > ggakdd.aibjvo(44))
                {
                    password = password.Substring(ggakdd.aibjvo(0), ggakdd.aibjvo(44));
                }
                high = initialValues[password.Length - ggakdd.aibjvo(1)];
                // row starts from the password length and falls by one lookup step per character
                // as index advances, so each character position reads its own row.
                int row = password.Length - ggakdd.aibjvo(1);
                for (index = ggakdd.aibjvo(0); index < password.Length; index += ggakdd.aibjvo(1))
                {
                    int character = password[index];
                    // Each set bit XORs one entry of the current row into high, and clear bits
                    // leave it unchanged. Because XOR is order-independent, the order of these
                    // tests does not affect the result.
                    if ((character & ggakdd.aibjvo(1)) != 0)
                    {
                        high ^= xorMatrix[row][ggakdd.aibjvo(0)];
                    }
                    if ((character & ggakdd.aibjvo(2)) != 0)
                    {
                        high ^= xorMatrix[row][ggakdd.aibjvo(1)];
                    }
                    if ((character & ggakdd.aibjvo(13)) != 0)
                    {
                        high ^= xorMatrix[row][ggakdd.aibjvo(2)];
                    }
                    if ((character & ggakdd.aibjvo(4)) != 0)
                    {
                        high ^= xorMatrix[row][ggakdd.aibjvo(3)];
                    }
                    if ((character & ggakdd.aibjvo(35)) != 0)
                    {
                        high ^= xorMatrix[row][ggakdd.aibjvo(13)];
                    }
                    if ((character & ggakdd.aibjvo(36)) != 0)
                    {
                        high ^= xorMatrix[row][ggakdd.aibjvo(26)];
                    }
                    if ((character & ggakdd.aibjvo(61)) != 0)
                    {
                        high ^= xorMatrix[row][ggakdd.aibjvo(32)];
                    }
                    row -= ggakdd.aibjvo(1);
                }
                int low = ggakdd.aibjvo(0);
                int current;
                // A second pass walks the password backward. Each step shifts low left, carries
                // back the bit selected by the shift lookup, masks the result, then XORs in the
                // character.
                for (index = password.Length - ggakdd.aibjvo(1); index >= ggakdd.aibjvo(0); index -= ggakdd.aibjvo(1))
                {
                    current = password[index];
                    low = unchecked((low >> ggakdd.aibjvo(79) & ggakdd.aibjvo(1) | low << ggakdd.aibjvo(1) & ggakdd.aibjvo(199)) ^ current);
                }
                // One more shift step, applied after all characters, folds in the password length
                // and a looked-up constant.
                low = unchecked((low >> ggakdd.aibjvo(79) & ggakdd.aibjvo(1) | low << ggakdd.aibjvo(1) & ggakdd.aibjvo(199)) ^ password.Length ^ ggakdd.aibjvo(1273));
                // Both integers use the same looked-up format. The result joins two two-character
                // slices of low, then two of high, which relies on the formatted text being long
                // enough for those slices.
                string lowText = low.ToString(ggakdc.aibjvo(315213));
                string highText = high.ToString(ggakdc.aibjvo(315213));
                result = lowText.Substring(ggakdd.aibjvo(32), ggakdd.aibjvo(2)) + lowText.Substring(ggakdd.aibjvo(13), ggakdd.aibjvo(2));
                result = result + highText.Substring(ggakdd.aibjvo(32), ggakdd.aibjvo(2)) + highText.Substring(ggakdd.aibjvo(13), ggakdd.aibjvo(2));
            }
            else
            {
                result = fallback;
            }
            return result;
        }
    }
    internal class ggafdb : ggafab
    {
        private static readonly byte[] secondModeKeyword;
        private static readonly byte[] headerKeyword;
        private static readonly byte[] fourthModeKeyword;
        private static readonly byte[] valueKeyword;
        private static readonly byte[] trailerKeyword;
        private static readonly byte[] extraModeKeyword;
        private static readonly byte[] firstModeKeyword;
        public ggafdb(ggafct owner) : base(owner)
        {
        }
        /// <summary>
        /// Writes nothing; this type's output comes only from ytowgx.
        /// </summary>
        public override void ywacxk(Stream stream)
        {
        }
        /// <summary>
        /// Has two independent sections: the first runs only when avkx() is true, the second only
        /// when avkq() is true. Either, both or neither may appear, always in that order.
        /// </summary>
        public virtual void ytowgx(Stream output)
        {
            if (qinxdg.avkh().avkx())
            {
                int jhjonx = qinxdg.avkh().jhjonx();
                // When the mode equals the lookup value, two keywords are written. Otherwise the
                // switch maps the mode minus the lookup step to a single keyword. A mode outside
                // the listed cases writes no mode keyword but still goes on to the header.
                if (jhjonx != ggakdd.aibjvo(4))
                {
                    switch (jhjonx - ggakdd.aibjvo(1))
                    {
                        case 0:
                            output.Write(firstModeKeyword, ggakdd.aibjvo(0), firstModeKeyword.Length);
                            break;
                        case 1:
                            output.Write(secondModeKeyword, ggakdd.aibjvo(0), secondModeKeyword.Length);
                            break;
                        case 3:
                            output.Write(fourthModeKeyword, ggakdd.aibjvo(0), fourthModeKeyword.Length);
                            break;
                    }
                }
                else
                {
                    output.Write(secondModeKeyword, ggakdd.aibjvo(0), secondModeKeyword.Length);
                    output.Write(extraModeKeyword, ggakdd.aibjvo(0), extraModeKeyword.Length);
                }
                // The header keyword, one fixed byte, the value keyword and the avks() bytes
                // follow every mode. avks() is called twice, once for the data and once for its
                // length, so both calls must agree.
                output.Write(headerKeyword, ggakdd.aibjvo(0), headerKeyword.Length);
                output.WriteByte((byte)ggakdd.aibjvo(102));
                output.Write(valueKeyword, ggakdd.aibjvo(0), valueKeyword.Length);
                output.Write(qinxdg.avkh().avks(), ggakdd.aibjvo(0), qinxdg.avkh().avks().Length);
            }
            if (qinxdg.avkh().avkq())
            {
                // The trailer keyword is followed by the shared ggafab.qinxde bytes.
                output.Write(trailerKeyword, ggakdd.aibjvo(0), trailerKeyword.Length);
                output.Write(ggafab.qinxde, ggakdd.aibjvo(0), ggafab.qinxde.Length);
            }
        }


        /// <summary>
        /// Runs once before the type is first used, converting each looked-up string to bytes
        /// through ggaexi.avfh.
        /// </summary>
        static ggafdb()
        {
            secondModeKeyword = ggaexi.avfh(ggakdc.aibjvo(315214));
            headerKeyword = ggaexi.avfh(ggakdc.aibjvo(315180));
            fourthModeKeyword = ggaexi.avfh(ggakdc.aibjvo(315171));
            valueKeyword = ggaexi.avfh(ggakdc.aibjvo(315189));
            trailerKeyword = ggaexi.avfh(ggakdc.aibjvo(315150));
            extraModeKeyword = ggaexi.avfh(ggakdc.aibjvo(315226));
            firstModeKeyword = ggaexi.avfh(ggakdc.aibjvo(315203));
        }
    }
    /// <summary>
    /// Holds three integer constants only; instances carry no state.
    /// </summary>
    internal class ggafdd
    {
        public const int oaumdv = 1;

        public const int oaumdw = 2;

        public const int oaumdx = 3;

        public ggafdd()
        {
        }
    }
}
