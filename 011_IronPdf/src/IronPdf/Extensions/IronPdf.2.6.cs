/*
 * Defines exception types for cryptographic failures, a holder for key-generation settings, and a
 * random byte source backed by System.Security.Cryptography.RandomNumberGenerator.
 * KeyGenerationParameters checks its ywnegw source and strength once, when it is constructed, and
 * afterwards only exposes them. SystemRandomGenerator fills byte arrays from the generator it
 * wraps. Its ranged fill overload either fills the whole array directly or fills a temporary
 * buffer and copies that into place.
 */
using System;

namespace IronPdf.Extensions {
    /// <summary>
    /// DataLengthException and InvalidCipherTextException both derive from this class, so catching
    /// CryptoException also catches them.
    /// </summary>
    internal class CryptoException : Exception {
        public CryptoException() {
        }

        public CryptoException(string message) : base(message) {
        }

    }

    internal sealed class DataLengthException : CryptoException {
        public DataLengthException() {
        }

        public DataLengthException(string message) : base(message) {
        }

    }

    internal sealed class InvalidCipherTextException : CryptoException {
        public InvalidCipherTextException() {
        }

        public InvalidCipherTextException(string message) : base(message) {
        }

    }

    internal class KeyGenerationParameters {
        private ywnegw random;
        private int strength;
        public KeyGenerationParameters(ywnegw random, int strength) {
            if (random == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57775), ywnjqh.llstbb(1791)));
            }

            // Zero and negative values are rejected, so 1 is the smallest strength accepted.
            if (strength < 1) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61228), ywnjqh.llstbb(1792)), ywnenj.jkpsbk(ywnjqk.llstbl("", 63358), ywnjqh.llstbb(1793)));
            }

            this.random = random;
            this.strength = strength;
        }

        public ywnegw Random {
            get { return random; }
        }

        public int Strength {
            get { return strength; }
        }
    }

    internal sealed class SystemRandomGenerator : ywnehq {
        private readonly System.Security.Cryptography.RandomNumberGenerator generator;
        public SystemRandomGenerator() : this(new System.Security.Cryptography.RNGCryptoServiceProvider()) {
        }

        public SystemRandomGenerator(System.Security.Cryptography.RandomNumberGenerator generator) {
            this.generator = generator;
        }

        public void wkjjlo(byte[] seed) {
        }

        public void wkjjlo(long seed) {
        }

        public void wkjjlq(byte[] bytes) {
            generator.GetBytes(bytes);
        }

        public void wkjjlq(byte[] bytes, int start, int length) {
            if (start < 0) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61204), ywnjqh.llstbb(1794)), ywnenj.jkpsbk(ywnjqk.llstbl("", 59590), ywnjqh.llstbb(1795)));
            }

            // Example: with a 10-byte array, start 4 and length 6 pass because 10 is not less than
            // 10, while length 7 throws.
            if (bytes.Length < start + length) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60604), ywnjqh.llstbb(1796)));
            }

            // When the request covers the whole array, it is filled in place and no temporary
            // buffer is needed.
            if (bytes.Length == length && start == 0) {
                wkjjlq(bytes);
                return;
            }

            // Otherwise the fresh bytes go into a buffer of the requested length and are copied to
            // positions start through start+length-1, leaving the rest of the array unchanged.
            byte[] buffer = new byte[length];
            wkjjlq(buffer);
            System.Array.Copy(buffer, 0, bytes, start, length);
        }
    }
}
