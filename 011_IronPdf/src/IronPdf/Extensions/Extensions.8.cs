using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Generates random strings that begin with a given prefix and are cut to a given length.
    /// </summary>
    internal sealed class UniqueStringGenerator
    {
        private string _prefix;
        private int _length;
        private CryptoRandom _random;
        private generatorImplementation _generatorImplementation;

        /// <summary>
        /// Gets or sets the required prefix for new unique strings.
        /// </summary>
        public string Prefix
        {
            get
            {
                return this._prefix;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                this._prefix = value;
            }
        }

        /// <summary>
        /// Gets or sets the length of new unique strings.
        /// </summary>
        public int Length
        {
            get
            {
                return this._length;
            }
            set
            {
                if (value <= 0)
                {
                    throw new ArgumentOutOfRangeException("value", "Length must be greater than zero.");
                }

                this._length = value;
            }
        }

        /// <summary>
        /// Gets or sets the encoding used for the random part of new unique strings.
        /// </summary>
        public generatorImplementation Implementation
        {
            get
            {
                return this._generatorImplementation;
            }
            set
            {
                this._generatorImplementation = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the UniqueStringGenerator class.
        /// </summary>
        /// <param name="prefix">The required prefix for the new unique string.</param>
        /// <param name="length">The length of the new unique string.</param>
        public UniqueStringGenerator(string prefix, int length)
        {
            if (prefix == null)
            {
                throw new ArgumentNullException("prefix");
            }

            if (length < 1)
            {
                throw new ArgumentOutOfRangeException("length");
            }

            this.Prefix = prefix;
            this.Length = length;
            this._random = new CryptoRandom();
            this._generatorImplementation = default(generatorImplementation);
        }

        /// <summary>
        /// Initializes a new instance of the UniqueStringGenerator class.
        /// </summary>
        /// <param name="prefix">The required prefix for the new unique string.</param>
        public UniqueStringGenerator(string prefix)
            : this(prefix, 8)
        {
        }

        /// <summary>
        /// Initializes a new instance of the UniqueStringGenerator class.
        /// </summary>
        public UniqueStringGenerator()
            : this("tmp")
        {
        }

        /// <summary>
        /// Generates a single, new unique string using the specified conditions.
        /// </summary>
        /// <param name="prefix">The required prefix for the new unique string.</param>
        /// <param name="length">The length of the new unique string.</param>
        public static string Create(string prefix, int length)
        {
            return new UniqueStringGenerator(prefix, length).Generate();
        }

        /// <summary>
        /// Generates a single, new unique string using this instance's conditions.
        /// </summary>
        public string Generate()
        {
            System.Text.StringBuilder output = default;
            generatorImplementation generator = default;

            var bits = new byte[(this.Length / 2) + 1];
            this._random.NextBytes(bits);

            generator = this._generatorImplementation;
            switch (generator)
            {
                case generatorImplementation.Base32:
                    output = new StringBuilder(this.Prefix);
                    output.Append(ConvertToBase32(bits));
                    break;
                case generatorImplementation.FriendlyBase64:
                    output = new StringBuilder(this.Prefix);
                    output.Append(ConvertToFriendlyBase64(bits));
                    break;
                case generatorImplementation.Base16:
                    var hexEncoder = new HexEncoder();
                    output = new StringBuilder(this.Prefix);
                    output.Append(hexEncoder.Encode(bits));
                    break;
                default:
                    throw new NotSupportedException("Generator not-supported.");
            }

            var result = output.ToString(0, this.Length);
            return result;
        }

        /// <summary>
        /// Converts the specified byte array to a string, formatting each byte in turn.
        /// </summary>
        /// <param name="value">The array of bytes to convert.</param>
        /// <returns>The string derived from the specified array of bytes.</returns>
        private static string ConvertToBase32(byte[] value)
        {
            var builder = new StringBuilder(value.Length * 8);

            for (var i = 0; i < value.Length; i++)
            {
                builder.AppendFormat("{0:X2}", value[i]);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Converts the specified byte array to a string, formatting each byte in turn.
        /// </summary>
        /// <param name="value">The array of bytes to convert.</param>
        /// <returns>The string derived from the specified array of bytes.</returns>
        private static string ConvertToFriendlyBase64(byte[] value)
        {
            var builder = new StringBuilder(value.Length * 8);

            for (var i = 0; i < value.Length; i++)
            {
                builder.AppendFormat("{0:X2}", value[i]);
            }

            return builder.ToString();
        }
    }

    /// <summary>
    /// Provides a class containing the configurable options for temporary files.
    /// </summary>
    internal sealed class TemporaryFileOptions
    {
        /// <summary>
        /// Gets or sets the expiry duration.
        /// </summary>
        public TimeSpan? Expiry { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the expiry is sliding.
        /// </summary>
        public bool IsSliding { get; set; }
    }

    /// <summary>
    /// Provides a set of encoding/decoding methods.
    /// </summary>
    internal static class EncodingHelper
    {
        /// <summary>
        /// Removes the dashes from the specified value and regroups it into dash-separated chunks.
        /// </summary>
        /// <param name="value">The value to regroup.</param>
        /// <param name="maxLength">The length of each chunk. Use 0 to only remove the dashes.</param>
        /// <returns>The regrouped value.</returns>
        public static string Base32Encode(string value, int maxLength)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            if (maxLength < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(maxLength));
            }

            var pieces = value.Split('-');

            var output = string.Join(string.Empty, pieces);

            value = output;

            if (maxLength < 1)
            {
                return value;
            }

            var builder = new StringBuilder();
            var totalLength = value.Length;

            int n = 0;
            while (n < totalLength)
            {
                if (n != 0)
                {
                    builder.Append('-');
                }

                if (n + maxLength < totalLength)
                {
                    builder.Append(value.Substring(n, maxLength));
                }
                else
                {
                    builder.Append(value.Substring(n, totalLength - n));
                }
                n += maxLength;
            }

            return builder.ToString();
        }
    }
}
