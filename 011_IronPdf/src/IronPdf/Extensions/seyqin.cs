/*
 * Builds a random key string by writing the prefix, then an encoding of random bytes, and cutting
 * the result to the configured length. The constructors validate and store the prefix and length
 * and set the default encoding mode. The three properties can change these settings between calls.
 * Each call to lghdol fills a fresh buffer from the shared random source, and the static Create
 * method builds a generator and makes one key.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class seyqin
    {
        public string hmajcm
        {
            get
            {
                return keyPrefix;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("");
                }

                keyPrefix = value;
            }
        }

        /// <summary>
        /// Backing field for hmajcm; both the constructor and the setter reject null, so it is
        /// never null.
        /// </summary>
        private string keyPrefix;

        public int hmajcn
        {
            get
            {
                return keyLength;
            }

            set
            {
                if (value <= 0)
                {
                    throw new ArgumentOutOfRangeException("", "");
                }

                keyLength = value;
            }
        }


        /// <summary>
        /// Backing field for hmajcn; it is always positive and sets the total output length, prefix
        /// included.
        /// </summary>
        private int keyLength;

        public seyqim hmajco
        {
            get
            {
                return keyType;
            }

            set
            {
                keyType = value;
            }
        }

        /// <summary>
        /// One random source per instance; every call to lghdol draws from it, so repeated keys
        /// from the same generator differ.
        /// </summary>
        private seyqmm random;
        private seyqim keyType;

        public seyqin(string prefix, int length)
        {
            if (prefix == null)
            {
                throw new ArgumentNullException("");
            }

            if (length <= 0)
            {
                throw new ArgumentOutOfRangeException("");
            }

            hmajcm = prefix;
            hmajcn = length;
            random = new seyqmm();
            keyType = seyqim.xpqgff;
        }

        /// <summary>
        /// Uses a default length of 8.
        /// </summary>
        public seyqin(string prefix)
            : this(prefix, 8)
        {
        }

        public seyqin()
            : this("")
        {
        }

        public static string Create(string prefix, int length)
        {
            return new seyqin(prefix, length).lghdol();
        }

        public string lghdol()
        {
            // Requests keyLength / 3 + 1 random bytes, so a length of 8 draws 3 bytes.
            var data = new byte[keyLength / 3 + 1];
            var builder = new StringBuilder();
            // Reads the mode once into a local, so the switch works on a single value.
            var usedKeyType = keyType;

            builder.Append(keyPrefix);
            random.NextBytes(data);

            switch (usedKeyType)
            {
                case seyqim.xpqgff: builder.Append(FormatBytes(data)); break;
                case seyqim.xpqgfg: builder.Append(FormatBytesAlternate(data)); break;
                case seyqim.xpqgfh:
                    var encoder = new seyqjd();
                    builder.Append(encoder.jsylwv(data));
                    break;
                // hmajco accepts any value, so an unsupported mode fails here on generation rather
                // than on assignment.
                default:
                    throw new NotSupportedException("");
            }

            // The prefix counts toward keyLength. ToString throws ArgumentOutOfRangeException if
            // the prefix plus the encoded bytes is shorter than keyLength.
            return builder.ToString(0, keyLength);
        }

        private static string FormatBytes(byte[] bytes)
        {
            // Reserves three characters per byte as the initial capacity, for example 9 for 3
            // bytes.
            var builder = new StringBuilder(bytes.Length * 3);

            for (var i = 0; i < bytes.Length; i++)
            {
                builder.AppendFormat("", bytes[i]);
            }

            return builder.ToString();
        }

        private static string FormatBytesAlternate(byte[] bytes)
        {
            var builder = new StringBuilder(bytes.Length * 3);

            for (var i = 0; i < bytes.Length; i++)
            {
                builder.AppendFormat("", bytes[i]);
            }

            return builder.ToString();
        }
    }
}
