/*
 * Turns each input byte into an output byte by XORing it with an entry picked from a state table
 * whose entries are swapped as the loop runs. piyjot must store a key before piyjou passes it to
 * kgiirq and then runs kgiirp.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed partial class Rc4Cipher : esyupc
    {
        public byte[] kgiirp(byte[] input)
        {
            int offset = esyylg.vnctql(0);
            int end = input.Length;
            end += offset;
            byte[] result = new byte[end];
            int x = esyylg.vnctql(0);
            int y = esyylg.vnctql(0);
            // x and y restart from the same start value on every call, but state keeps its swaps
            // from one call to the next.
            for (int index = offset; index < end; index += esyylg.vnctql(2))
            {
                x = x + esyylg.vnctql(2) & esyylg.vnctql(27);
                y = state[x] + y & esyylg.vnctql(27);
                byte swap = state[x];
                state[x] = state[y];
                state[y] = swap;
                // The pick index is the sum of the two just-swapped entries, masked the same way
                // as x and y.
                result[index] = (byte)(input[index] ^ state[state[x] + state[y] & esyylg.vnctql(27)]);
            }
            return result;
        }

		public void piyjot(byte[] source, int offset, int count)
        {
            // Array.Copy copies the bytes, so later changes to source do not reach key; it throws
            // if offset plus count runs past the end of source.
            key = new byte[count];
            Array.Copy(source, offset, key, esyylg.vnctql(0), count);
        }
        public byte[] piyjou(byte[] data, bool encrypt)
        {
            kgiirq(key);
            return kgiirp(data);
        }
        public esyupa xsyjgt => (esyupa)esyylg.vnctql(4);
        private byte[] key;
        private readonly byte[] state = new byte[esyylg.vnctql(18)];
	}
}
