using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// For passing in a byte array (memory streams) as an input into IronPdf to be rendered or converted.
    /// </summary>
    internal sealed partial class HtmlStream : HtmlInput
    {
        private readonly string _value;

        /// <summary>
        /// Initializes a new instance of the <see cref="HtmlStream"/> class.
        /// </summary>
        /// <param name="stream">The byte array representing the stream input.</param>
        public HtmlStream(byte[] stream)
            : this(Base64Encoding.Encode(stream), false)
        {
        }

        /// <summary>
        /// Use an overload that takes a byte[] instead
        /// Initializes a new instance of the <see cref="HtmlStream"/> class.
        /// </summary>
        /// <param name="stream">The Base64 input string representing the stream input.</param>
        /// <param name="isBase64">Is it a Base64 string?</param>
        public HtmlStream(string stream, bool isBase64)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            if (isBase64 && !IsValidBase64String(stream))
            {
                throw new ArgumentException("Expected value to be a base 64 string", "stream");
            }

            _value = stream;
        }

        /// <summary>Gets the string representation of the stream.</summary>
        /// <returns>System.String.</returns>
        public override string GetValue()
        {
            return _value;
        }

        /// <summary>Gets the byte array representation of the stream.</summary>
        /// <returns>System.Byte[].</returns>
        public byte[] ToByteArr()
        {
            return Base64Encoding.Decode(_value);
        }

        /// <summary>Writes HTML input to the specified output stream.</summary>
        /// <param name="output">The output stream to which the input should be written.</param>
        internal override void Write(HtmlOutputStream output)
        {
            output.Write(HtmlOutputStream.TYPE_STREAM, ToByteArr());
        }

        /// <summary>Checks whether two input strings are equal.</summary>
        /// <param name="o">The other input string with which to compare for equality.</param>
        /// <returns>Returns true if the supplied input string is equal, false if not.</returns>
        protected override bool StringIsEqual(HtmlInputBase o)
        {
            HtmlStream htmlStream = o as HtmlStream;
            if (htmlStream == null)
            {
                return false;
            }
            return _value.Equals(htmlStream._value);
        }
    }
}
