using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Builds identifiers as a prefix followed by random bytes rendered as hex or by Base64Builder,
    /// with the random part cut to RandomStringLength characters.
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

            // Each instance gets its own Random, seeded from a new Guid so instances created close
            // together in time get distinct seeds.
            _random = new Random(Guid.NewGuid().GetHashCode());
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

            // The byte count grows with the target length. For example, length 6 gives 6 bytes,
            // which is 12 hex characters.
            Byte[] data = new Byte[_randomStringLength];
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


            // The cut keeps the prefix plus RandomStringLength random characters. With prefix "id"
            // and length 6, 6 bytes give 12 hex characters, and the first 8 of the 14-character
            // string are kept. The random part always reaches at least this length.
            return builder.ToString(0, _prefix.Length + _randomStringLength);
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
