/*
 * Mixes a key into a byte permutation and XORs data with bytes drawn from it, in the pattern of
 * the RC4 stream cipher; a table of named character constants follows. uhklsq stores the key, then
 * uhklsr rebuilds the permutation with uhklsp and runs uhklso over the data, so every uhklsr call
 * starts from a freshly keyed state.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class dquunl : dquunf
    {
        /// <summary>
        /// Set only by uhklsq and null until then, so calling uhklsr first fails when uhklsp reads
        /// the key's length.
        /// </summary>
        private byte[] key;

        /// <summary>
        /// Permutation that uhklsp fills and shuffles, and that uhklso keeps shuffling while it
        /// produces output.
        /// </summary>
        private readonly byte[] state = new byte[dquyjj.rdaihh(16)];

        public byte[] uhklso(byte[] data)
        {
            int offset = dquyjj.rdaihh(0);
            int length = data.Length;
            length += offset;
            byte[] result = new byte[length];
            int index = offset;
            int x = dquyjj.rdaihh(0);
            int y = dquyjj.rdaihh(0);
            while (index < length)
            {
                // The masks keep both indexes inside the state array. The two entries are swapped,
                // and their sum then picks the byte that is XORed into the output.
                x = (x + dquyjj.rdaihh(1)) & dquyjj.rdaihh(25);
                y = (state[x] + y) & dquyjj.rdaihh(25);
                byte temp = state[x];
                state[x] = state[y];
                state[y] = temp;
                result[index] = (byte)(data[index] ^ state[(state[x] + state[y]) & dquyjj.rdaihh(25)]);
                index += dquyjj.rdaihh(1);
            }
            return result;
        }

        public void uhklsp(byte[] keyData)
        {
            int offset = dquyjj.rdaihh(0);
            int keyLength = keyData.Length;
            int keyIndex = dquyjj.rdaihh(0);
            int j = dquyjj.rdaihh(0);
            int i = dquyjj.rdaihh(0);
            // Start from the identity permutation before the key is mixed in.
            for (; i < dquyjj.rdaihh(16); i += dquyjj.rdaihh(1))
            {
                state[i] = (byte)i;
            }
            int position = dquyjj.rdaihh(0);
            while (position < dquyjj.rdaihh(16))
            {
                j = (keyData[keyIndex + offset] + state[position] + j) & dquyjj.rdaihh(25);
                byte temp = state[position];
                state[position] = state[j];
                state[j] = temp;
                // The key index wraps modulo the key length, so a short key is reused cyclically
                // across the whole state.
                keyIndex = (keyIndex + dquyjj.rdaihh(1)) % keyLength;
                position += dquyjj.rdaihh(1);
            }
        }

        public void uhklsq(byte[] source, int start, int count)
        {
            // The key is copied rather than referenced, so later changes to source do not alter
            // it.
            key = new byte[count];
            Array.Copy(source, start, key, dquyjj.rdaihh(0), count);
        }

        public byte[] uhklsr(byte[] data, bool encrypt)
        {
            // Re-keying before every run restarts the keystream. Because the output is data XOR
            // keystream, passing the result through again with the same key gives back the input.
            uhklsp(key);
            return uhklso(data);
        }

        public dquund tloikh => (dquund)dquyjj.rdaihh(2);
    }
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// Named character constants, including control characters, the no-break space U+00A0, the soft
    /// hyphen U+00AD and U+FFFF.
    /// </summary>
    internal sealed class dquunm
    {
        public const char cljoev = '@';

        public const char cljoew = '\\';

        public const char cljoex = '|';

        public const char cljoey = '\a';

        public const char cljoez = '{';

        public const char cljofa = '}';

        public const char cljofb = '[';

        public const char cljofc = ']';

        public const char cljofd = '\b';

        public const char cljofe = ':';

        public const char cljoff = '\r';

        public const char cljofg = '¤';

        public const char cljofh = '$';

        public const char cljofi = '\uffff';

        public const char cljofj = '=';

        public const char cljofk = '\f';

        public const char cljofl = '>';

        public const char cljofm = '\t';

        public const char cljofn = '-';

        public const char cljofo = '<';

        public const char cljofp = '\n';

        public const char cljofq = '\u00A0';

        public const char cljofr = '\0';

        public const char cljofs = '#';

        public const char cljoft = '(';

        public const char cljofu = ')';

        public const char cljofv = '%';

        public const char cljofw = '.';

        public const char cljofx = '?';

        public const char cljofy = '"';

        public const char cljofz = '\'';

        public const char cljoga = ';';

        public const char cljogb = '/';

        public const char cljogc = '\u00AD';

        public const char cljogd = ' ';

        public const char cljoge = '\v';
    }
}
