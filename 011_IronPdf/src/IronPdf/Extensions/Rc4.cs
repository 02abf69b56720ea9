/*
 * Implements RC4. SetKey runs the key schedule, which fills the permutation s and resets x and y,
 * and Apply advances that state to XOR a keystream into data. Because encryption and decryption
 * are the same XOR, Apply serves both. The keystream continues across calls, so data must be
 * passed in stream order after one SetKey.
 */
namespace IronPdf.Extensions
{
    internal sealed class Rc4
    {
        private readonly byte[] s = new byte[vswqqf.ymnhmm(19)];
        private int x;
        private int y;

        public void Apply(byte[] input)
        {
            this.Apply(input, vswqqf.ymnhmm(0), input.Length, input, vswqqf.ymnhmm(0));
        }

        public void Apply(byte[] input, byte[] output)
        {
            this.Apply(input, vswqqf.ymnhmm(0), input.Length, output, vswqqf.ymnhmm(0));
        }

        /// <summary>
        /// Works in place on a slice; the overloads above default to the whole array, and the
        /// two-array form writes from the start of output.
        /// </summary>
        public void Apply(byte[] input, int offset, int length)
        {
            this.Apply(input, offset, length, input, offset);
        }

        public void Apply(byte[] inBytes, int inOff, int length, byte[] outBytes, int outOff)
        {
            // The in-place overloads pass the same array and offset, which works because a
            // position is read before it is written.
            int end = length + inOff;
            for (int index = inOff; index < end; index += vswqqf.ymnhmm(1))
            {
                this.x = this.x + vswqqf.ymnhmm(1) & vswqqf.ymnhmm(28);
                this.y = this.s[this.x] + this.y & vswqqf.ymnhmm(28);
                byte swap = this.s[this.x];
                this.s[this.x] = this.s[this.y];
                this.s[this.y] = swap;
                // The output byte is the input XORed with s at the sum of the two swapped entries,
                // wrapped by the same mask used for x and y.
                outBytes[index - inOff + outOff] = (byte) (inBytes[index] ^ this.s[this.s[this.x] + this.s[this.y] & vswqqf.ymnhmm(28)]);
            }
        }

        public void SetKey(byte[] key)
        {
            this.SetKey(key, vswqqf.ymnhmm(0), key.Length);
        }

        /// <summary>
        /// Resetting s, x and y here makes a new key start a fresh keystream instead of continuing
        /// the old one.
        /// </summary>
        public void SetKey(byte[] key, int offset, int length)
        {
            int keyIndex = vswqqf.ymnhmm(0);
            int j = vswqqf.ymnhmm(0);
            for (int index = vswqqf.ymnhmm(0); index < vswqqf.ymnhmm(19); index += vswqqf.ymnhmm(1))
            {
                this.s[index] = (byte) index;
            }

            this.x = vswqqf.ymnhmm(0);
            this.y = vswqqf.ymnhmm(0);
            for (int index = vswqqf.ymnhmm(0); index < vswqqf.ymnhmm(19); index += vswqqf.ymnhmm(1))
            {
                j = key[keyIndex + offset] + this.s[index] + j & vswqqf.ymnhmm(28);
                byte swap = this.s[index];
                this.s[index] = this.s[j];
                this.s[j] = swap;
                // keyIndex wraps modulo length, so a short key repeats across the whole schedule,
                // and offset shifts where in key it is read.
                keyIndex = (keyIndex + vswqqf.ymnhmm(1)) % length;
            }
        }

        public Rc4()
        {
        }
    }
}
