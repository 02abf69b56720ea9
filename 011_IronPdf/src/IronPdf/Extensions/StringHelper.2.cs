using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Generates random strings made of a prefix followed by random characters.
    /// </summary>
    internal sealed class StringHelper
    {
        private string prefix;

        private int length;

        private RandomByteGenerator generator;

        private RandomGenerationStyle style;

        /// <summary>
        /// Gets or sets a value indicating what prefix
        /// should be placed at the beginning of the new string.
        /// </summary>
        /// <value>The prefix.</value>
        /// <exception cref="System.ArgumentNullException">Thrown if the value provided is null</exception>
        public string Prefix
        {
            get
            {
                return this.prefix;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                this.prefix = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the length
        /// of the generated string INCLUDING the Prefix characters.
        /// </summary>
        /// <value>The length.</value>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown if the value provided is less than or equal to 0</exception>
        public int Length
        {
            get
            {
                return this.length;
            }
            set
            {
                if (value <= 0)
                {
                    throw new ArgumentOutOfRangeException("value", "Length cannot be a negative value or zero");
                }

                this.length = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating how the random bytes
        /// are turned into characters.
        /// </summary>
        /// <value>The style.</value>
        public RandomGenerationStyle Style
        {
            get
            {
                return this.style;
            }
            set
            {
                this.style = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the StringHelper class.
        /// </summary>
        /// <param name="prefix">
        /// The prefix placed at the beginning of the
        /// new random string. Default is Ap
        /// </param>
        /// <param name="length">
        /// The length of the new string. Default is 8.
        /// </param>
        /// <exception cref="ArgumentNullException">Thrown if prefix is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when length is less than or equal to 0</exception>
        public StringHelper(string prefix, int length)
        {
            if (prefix == null)
            {
                throw new ArgumentNullException("prefix");
            }

            if (length <= 0)
            {
                throw new ArgumentOutOfRangeException("length");
            }

            this.Prefix = prefix;
            this.Length = length;
            this.generator = new RandomByteGenerator();
            this.style = default(RandomGenerationStyle);
        }

        /// <summary>
        /// Initializes a new instance of the StringHelper class.
        /// length is set to 8
        /// </summary>
        /// <param name="prefix">
        /// The prefix placed at the beginning of the
        /// new random string
        /// </param>
        public StringHelper(string prefix) :
            this(prefix, 8)
        {
        }

        /// <summary>
        /// Initializes a new instance of the StringHelper class.
        /// prefix is set to Ap
        /// length is set to 8
        /// </summary>
        public StringHelper() :
            this("Ap")
        {
        }

        /// <summary>
        /// Creates a new instance of the StringHelper
        /// class and returns the result of a call to its
        /// GenerateString method.
        /// </summary>
        /// <param name="prefix">
        /// The prefix placed at the beginning of the
        /// new random string.
        /// </param>
        /// <param name="length">
        /// The length of the new string. Minimum length is 1 (one).
        /// </param>
        /// <returns>Returns a new random string of length with a prefix.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if the length is less than or equal to 0.</exception>
        public static string Create(string prefix, int length)
        {
            StringHelper rs = new StringHelper(prefix, length);
            return rs.GenerateString();
        }

        /// <summary>
        /// Returns a new string made of the prefix followed by random
        /// characters, cut to exactly Length characters.
        /// </summary>
        /// <returns>Returns an string that represents the current object.</returns>
        /// <exception cref="NotSupportedException">A RandomGenerationStyle that is not
        /// supported has been provided in the Style property</exception>
        public string GenerateString()
        {
            byte[] rgb = new byte[(this.Length / 6) + 1];

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(this.Prefix);

            this.generator.NextBytes(rgb);

            string rv;

            switch (this.style)
            {
                case RandomGenerationStyle.AlphaUppercase:
                    rv = AlphaUppercase(rgb);
                    break;
                case RandomGenerationStyle.AlphaLowercase:
                    rv = AlphaLowercase(rgb);
                    break;
                case RandomGenerationStyle.Alphanumeric:
                    DBAlphanum t = new DBAlphanum();
                    rv = t.Charize(rgb);
                    break;
                default:
                    throw new NotSupportedException("RandomGenerationStyle is not supported.");
            }

            sb.Append(rv);

            return sb.ToString(0, this.length);
        }

        private static string AlphaUppercase(byte[] bytes)
        {
            System.Text.StringBuilder value = new System.Text.StringBuilder(bytes.Length * 6);

            for (var i = 0; i < bytes.Length; i++)
            {
                value.AppendFormat("{0:X2}", bytes[i]);
            }

            return value.ToString();
        }

        private static string AlphaLowercase(byte[] bytes)
        {
            System.Text.StringBuilder value = new System.Text.StringBuilder(bytes.Length * 6);

            for (var i = 0; i < bytes.Length; i++)
            {
                value.AppendFormat("{0:x2}", bytes[i]);
            }

            return value.ToString();
        }
    }
}
