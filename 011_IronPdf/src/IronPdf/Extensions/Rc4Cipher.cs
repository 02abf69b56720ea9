using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal sealed class Rc4Cipher {
        private int x;
        private int y;
        public void Process(byte[] data) => Process(data, fvedlp.igfdbs(0), data.Length, data, fvedlp.igfdbs(0));
        public void Process(byte[] input, byte[] output) => Process(input, fvedlp.igfdbs(0), input.Length, output, fvedlp.igfdbs(0));
        /// <summary>
        /// In-place processing works because each input byte is read before its output slot is
        /// written.
        /// </summary>
        public void Process(byte[] data, int offset, int length) => Process(data, offset, length, data, offset);
        public void Process(byte[] input, int inputOffset, int length, byte[] output, int outputOffset) {
            int end = length + inputOffset;
            for (int i = inputOffset; i < end; i += fvedlp.igfdbs(1)) {
                // Each step advances x, adds state[x] into y, swaps the two entries, and uses
                // their masked sum as the index of the keystream byte.
                x = x + fvedlp.igfdbs(1) & fvedlp.igfdbs(25);
                y = state[x] + y & fvedlp.igfdbs(25);
                byte temp = state[x];
                state[x] = state[y];
                state[y] = temp;
                output[i - inputOffset + outputOffset] = (byte)(input[i] ^ state[state[x] + state[y] & fvedlp.igfdbs(25)]);
            }
        }
        public void SetKey(byte[] key) => SetKey(key, fvedlp.igfdbs(0), key.Length);
        public void SetKey(byte[] key, int offset, int length) {
            int keyIndex = fvedlp.igfdbs(0);
            int j = fvedlp.igfdbs(0);
            for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(16); i += fvedlp.igfdbs(1)) {
                state[i] = (byte)i;
            }
            x = fvedlp.igfdbs(0);
            y = fvedlp.igfdbs(0);
            for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(16); i += fvedlp.igfdbs(1)) {
                // The key index wraps with a modulo, so a key shorter than the table is reused
                // cyclically. A zero length throws DivideByZeroException at that modulo.
                j = key[keyIndex + offset] + state[i] + j & fvedlp.igfdbs(25);
                byte temp = state[i];
                state[i] = state[j];
                state[j] = temp;
                keyIndex = (keyIndex + fvedlp.igfdbs(1)) % length;
            }
        }
        /// <summary>
        /// Although it is declared after the methods, this field is initialized when the object is
        /// constructed, before any method call.
        /// </summary>
        private readonly byte[] state = new byte[fvedlp.igfdbs(16)];
        public Rc4Cipher() {}
    }
}
