/*
 * Generates an RC4-style keystream and XORs it into byte arrays, so the same Encrypt call both
 * encrypts and decrypts. SetKey fills and shuffles the permutation in state from the key and
 * resets both indices. Each later Encrypt call continues the keystream from where the previous
 * call stopped, so call order on one instance matters and SetKey must come before any Encrypt.
 */
namespace IronPdf.Extensions {
    internal sealed class ArcFourCipher {
        /// <summary>
        /// Permutation table shared by SetKey and Encrypt; every processed byte swaps two of its
        /// entries.
        /// </summary>
        private readonly byte[] state;
        private int indexX;
        private int indexY;
        public ArcFourCipher() {
            state = new byte[wxfbbf.ohecwr(19)];
        }
        public void Encrypt(byte[] data) {
            Encrypt(data, wxfbbf.ohecwr(0), data.Length, data, wxfbbf.ohecwr(0));
        }
        public void Encrypt(byte[] input, byte[] output) {
            Encrypt(input, wxfbbf.ohecwr(0), input.Length, output, wxfbbf.ohecwr(0));
        }
        public void Encrypt(byte[] data, int offset, int length) {
            Encrypt(data, offset, length, data, offset);
        }
        /// <summary>
        /// For each byte, indexX advances, indexY mixes in state[indexX], the two entries are
        /// swapped and the input is XORed with the entry their sum selects. Because input[position]
        /// is read before the output slot is written, input and output may be the same array at the
        /// same offset.
        /// </summary>
        public void Encrypt(byte[] input, int inputOffset, int length, byte[] output, int outputOffset) {
            byte swap = default(byte);
            int end = length + inputOffset;
            for (int position = inputOffset; position < end; position += wxfbbf.ohecwr(1)) {
                // Here + binds tighter than &, so the increment happens before the mask is
                // applied.
                indexX = indexX + 1 & wxfbbf.ohecwr(28);
                indexY = (state[indexX] + indexY) & wxfbbf.ohecwr(28);
                swap = state[indexX];
                state[indexX] = state[indexY];
                state[indexY] = swap;
                output[(position - inputOffset) + outputOffset] = (byte) (input[position] ^ state[(state[indexX] + state[indexY]) & wxfbbf.ohecwr(28)]);
            }
        }
        public void SetKey(byte[] key) {
            SetKey(key, wxfbbf.ohecwr(0), key.Length);
        }
        /// <summary>
        /// A zero length throws, either when key[offset] is read or at the % length step. Both
        /// indices are reset, so re-keying restarts the stream from its beginning.
        /// </summary>
        public void SetKey(byte[] key, int offset, int length) {
            int keyIndex = wxfbbf.ohecwr(0);
            int stateIndex = wxfbbf.ohecwr(0);
            for (int position = wxfbbf.ohecwr(0); position < wxfbbf.ohecwr(19); position += wxfbbf.ohecwr(1)) {
                state[position] = (byte) position;
            }
            indexX = wxfbbf.ohecwr(0);
            indexY = wxfbbf.ohecwr(0);
            for (int position = wxfbbf.ohecwr(0); position < wxfbbf.ohecwr(19); position += wxfbbf.ohecwr(1)) {
                // keyIndex wraps modulo length, so a key shorter than the loop count is reused
                // cyclically.
                stateIndex = ((key[keyIndex + offset] + state[position]) + stateIndex) & wxfbbf.ohecwr(28);
                byte swap = state[position];
                state[position] = state[stateIndex];
                state[stateIndex] = swap;
                keyIndex = (keyIndex + wxfbbf.ohecwr(1)) % length;
            }
        }
    }
}
