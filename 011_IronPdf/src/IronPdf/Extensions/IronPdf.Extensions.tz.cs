using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Builds identifiers as a prefix followed by random bytes rendered as hex or by Base64Builder,
    /// then cut to RandomStringLength characters.
    /// </summary>
    internal sealed class TimeStampHelper
    {
        public String Prefix
        {
            get { return _prefix; }
            set
            {
                if (null == value)
                    throw new ArgumentNullException("Prefix");

                _prefix = value;
            }
        }
        public Int32 RandomStringLength
        {
            get { return _randomStringLength; }
            set
            {
                if (value <= 0)
                    throw new ArgumentOutOfRangeException("Length must be positive integer", "value");

                _randomStringLength = value;
            }
        }

        public RandomStringCasing Casing
        {
            get { return _casing; }
            set { _casing = value; }
        }

        /// <summary>
        /// Null prefix and non-positive length are rejected here as well as in the property
        /// setters, so no instance is ever built with invalid state.
        /// </summary>
        public TimeStampHelper(String prefix, Int32 length)
        {
            if (null == prefix)
                throw new ArgumentNullException("prefix");

            if (length <= 0)
                throw new ArgumentOutOfRangeException("length");


            Prefix = prefix;


            RandomStringLength = length;

            _casing = RandomStringCasing.Lower;

            // Each instance gets its own Random, so instances created close together in time can
            // share a seed and produce the same sequence.
            _random = new Random();
        }

        public TimeStampHelper(String prefix)
            : this(prefix, DEFAULT_RANDOM_STRING_LENGTH)
        {

        }

        public TimeStampHelper()
            : this("stringcreator_")
        {
        }

        public static String Create(String prefix, Int32 length)
        {
            TimeStampHelper randomizer = new TimeStampHelper(prefix, length);
            return randomizer.Create();
        }

        public String Create()
        {
            StringBuilder builder = null;
            RandomStringCasing casing;

            // The byte count grows with the target length. For example, length 6 gives 3 bytes,
            // which is 6 hex characters.
            Byte[] data = new Byte[_randomStringLength / 3 + 1];
            _random.NextBytes(data);


            builder = new StringBuilder();
            builder.Append(_prefix);


            // An enum value outside the three named members reaches the default branch and throws.
            casing = _casing;

            switch (casing)
            {
                case RandomStringCasing.Lower:
                    builder.Append(ToLower(data));
                    break;

                case RandomStringCasing.Upper:
                    builder.Append(ToUpper(data));
                    break;

                case RandomStringCasing.None:
                    Base64Builder base64Builder = new Base64Builder();
                    builder.Append(base64Builder.Convert(data));
                    break;

                default:
                    throw new NotSupportedException("Not supported casing for generator.");
            }


            // The cut counts the prefix characters too. With prefix "id" and length 6, 3 bytes
            // give 6 hex characters, and the first 6 of the 8-character string are kept. The
            // prefix plus the random part must reach at least this length, or ToString throws.
            return builder.ToString(0, _randomStringLength);
        }

        private static String ToLower(Byte[] array)
        {
            StringBuilder builder;
            Int32 length;
            Int32 index;

            // Two hex digits per byte, so the capacity of three per byte leaves room to spare.
            builder = new StringBuilder(array.Length * 3);
            length = array.Length;

            for (index = 0; index < length; ++index)
            {
                builder.AppendFormat("{0:x2}", array[index]);
            }

            return builder.ToString();
        }

        private static String ToUpper(Byte[] array)
        {
            StringBuilder builder;
            Int32 length;
            Int32 index;

            builder = new StringBuilder(array.Length * 3);
            length = array.Length;

            for (index = 0; index < length; ++index)
            {
                builder.AppendFormat("{0:X2}", array[index]);
            }

            return builder.ToString();
        }


        private String _prefix;
        private Int32 _randomStringLength;
        private RandomStringCasing _casing;
        private Random _random;


        private const Int32 DEFAULT_RANDOM_STRING_LENGTH = 5;
    }

    public enum RandomStringCasing
    {
        Lower,
        Upper,
        None,
    }
}
