/*
 * Wraps one dqupym instance and exposes its output as random strings, byte arrays and numbers;
 * every method delegates to that instance, so all calls share and advance the same generator
 * state. The seeded constructor builds the dqupym over a dqupzf wrapping a dquqap, then hands the
 * seed's bytes to nfaiqe, and AddSeed passes further seed bytes the same way.
 */
using System;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed class SecureRandomGenerator
    {
        private dqupym random;

        public SecureRandomGenerator()
        {
            this.random = new dqupym();
        }

        public SecureRandomGenerator(int seed)
        {
            // BitConverter.GetBytes yields four bytes in the host's byte order, so the same int
            // seed becomes different bytes on machines of differing endianness.
            byte[] seedBytes = BitConverter.GetBytes(seed);
            dqupzg digestGenerator = new dqupzf(new dquqap());
            this.random = new dqupym(digestGenerator);
            this.random.nfaiqe(seedBytes);
        }

        public void AddSeed(int seed)
        {
            this.random.nfaiqe(BitConverter.GetBytes(seed));
        }

        public static string Characters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        public string NextString(int length)
        {
            if (length < 1)
            {
                throw new ArgumentOutOfRangeException("length");
            }
            
            int characterCount = Characters.Length;
            
            var builder = new StringBuilder();

            // Generate a random byte sequence.
            byte[] bytes = new byte[length];
            this.random.NextBytes(bytes);
            // One byte is consumed per character, so the result always has exactly length
            // characters.
            for (int index = 0; index < length; index++)
            {
                int value = bytes[index];
                
                // The remainder maps each byte 0..255 onto the 36 characters: byte 200 gives 200 %
                // 36 = 20, which is 'U', and byte 255 gives 3, which is 'D'.
                int position = value % characterCount;

                // Get the character at the index from our character string.
                char character = Characters[position];
                
                // Add the character to the end of our string.
                builder.Append(character);
            }
            return builder.ToString();
        }

        public byte[] NextBytes(int length)
        {
            if (length < 1)
            {
                throw new ArgumentOutOfRangeException("length");
            }
            var bytes = new byte[length];
            this.random.NextBytes(bytes);
            return bytes;
        }

        public void NextBytes(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }

            if (offset < 0)
            {
                throw new ArgumentOutOfRangeException("offset");
            }

            // Compares count with the room left after offset: a 10-byte buffer with offset 4
            // allows a count of at most 6.
            if (count < 0 || (buffer.Length - offset < count))
            {
                throw new ArgumentOutOfRangeException("offset");
            }

            this.random.NextBytes(buffer, offset, count);
        }

        public double NextDouble()
        {
            return this.random.NextDouble();
        }

        public double NextNumber()
        {
            return this.random.nfaiqf();
        }

        public long NextLong()
        {
            return this.random.nfaiqg();
        }

        public double Next(int minValue, int maxValue)
        {
            return this.random.Next(minValue, maxValue);
        }
    }
}
