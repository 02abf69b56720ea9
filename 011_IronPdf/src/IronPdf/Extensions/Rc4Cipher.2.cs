namespace IronPdf.Extensions
{
    // Methods for dealing with the Rc4 algorithm.
    // Rc4 is a stream cipher and is its own inverse. Therefore the same method is used for both
    // encrypting and decrypting.
    internal sealed class Rc4Cipher
    {
        // The stream cipher.
        private readonly byte[] state = new byte[curcik.emplcv(17)];

        // i and j are the indices used within the stream cipher.
        private int indexI, indexJ;

        // Encrypt or decrypt a buffer with a transient key.
        public void Encrypt(byte[] data)
        {
            this.Encrypt(data, 0, data.Length, data, 0);
        }

        // Encrypt or decrypt a buffer with a transient key.
        public void Encrypt(byte[] input, byte[] output)
        {
            this.Encrypt(input, 0, input.Length, output, 0);
        }

        // Encrypt or decrypt a section of a buffer within itself (in place).
        public void Encrypt(byte[] data, int offset, int length)
        {
            this.Encrypt(data, offset, length, data, offset);
        }

        public void Encrypt(byte[] input, int inputOffset, int length, byte[] output, int outputOffset)
        {
            for (int i = inputOffset; i < inputOffset + length; ++i)
            {
                this.indexI = (this.indexI + 1) & curcik.emplcv(26);
                this.indexJ = (this.state[indexI] + this.indexJ) & curcik.emplcv(26);

                byte b = this.state[indexI];
                this.state[indexI] = this.state[indexJ];
                this.state[indexJ] = b;

                output[i - inputOffset + outputOffset] = (byte)(input[i] ^ state[(this.state[indexI] + this.state[indexJ]) & curcik.emplcv(26)]);
            }
        }

        // Create a transient key.
        public void SetKey(byte[] key)
        {
            this.SetKey(key, 0, key.Length);
        }

        // Create a transient key.
        public void SetKey(byte[] key, int offset, int length)
        {
            for (int i = 0; i < curcik.emplcv(17); i++)
            {
                this.state[i] = (byte)i;
            }

            this.indexI = 0;
            this.indexJ = 0;

            int i1 = 0;
            int i2 = 0;
            for (int index = 0; index < curcik.emplcv(17); ++index)
            {
                i2 = ((key[i1 + offset] + this.state[index]) + i2) & curcik.emplcv(26);
                byte num = this.state[index];
                this.state[index] = this.state[i2];
                this.state[i2] = num;
                i1 = (i1 + 1) % length;
            }
        }
    }
}
