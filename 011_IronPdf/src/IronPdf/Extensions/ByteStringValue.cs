/*
 * Holds a byte string plus an IsText marker saying whether it may be read as text, as a value of
 * the esywdg hierarchy. Equality and hashing both cover the base part, the bytes and IsText. So
 * two values with identical bytes but different IsText are not equal.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ByteStringValue : esywdg, IEquatable<ByteStringValue>
    {
        public ByteStringValue(byte[] bytes) : this(bytes, esyylg.vnctql(0) != 0, (esywcv)esyylg.vnctql(0))
        {
        }

        public ByteStringValue(byte[] bytes, bool isText) : this(bytes, isText, (esywcv)esyylg.vnctql(0))
        {
        }

        public ByteStringValue(byte[] bytes, bool isText, esywcv flags) : base((esywdb)esyylg.vnctql(5220), flags)
        {
            // A null array is rejected with ArgumentException rather than ArgumentNullException,
            // while an empty array is accepted.
            if (bytes == null)
            {
                throw new ArgumentException(esyylf.vnctqi(648312));
            }
            this.bytes = bytes;
            this.isText = isText;
        }

        public byte[] Bytes
        {
            get
            {
                return this.bytes;
            }
        }

        public bool IsText
        {
            get
            {
                return this.isText;
            }
        }

        public string Text
        {
            get
            {
                // Values not marked as text report null instead of decoding, so callers must check
                // for null before using the string.
                if (!this.IsText)
                {
                    return null;
                }
                // Encoding.ASCII turns each byte above 0x7F into '?', so such bytes cannot be
                // recovered from Text; for example, bytes 0x41 0xE9 read as "A?".
                return Encoding.ASCII.GetString(this.Bytes, esyylg.vnctql(0), this.Bytes.Length);
            }
        }

        public sealed override bool Equals(esywdg other)
        {
            return ((other as ByteStringValue != null) ? this.Equals(other as ByteStringValue) : esyylg.vnctql(0) != 0);
        }

        public bool Equals(ByteStringValue other)
        {
            if (other == null)
            {
                return esyylg.vnctql(0) != 0;
            }
            if (ReferenceEquals(this, other))
            {
                return esyylg.vnctql(2) != 0;
            }
            // IsText is compared only after the base part and the bytes match, so a difference in
            // IsText alone still makes the values unequal.
            return ((base.Equals(other) && esyxld.omcaza<byte>(esyxld.omcazz<byte>(this.Bytes), other.Bytes)) ? this.IsText == other.IsText : esyylg.vnctql(0) != 0);
        }

        public sealed override bool Equals(object obj)
        {
            return ((obj as ByteStringValue != null) ? this.Equals(obj as ByteStringValue) : esyylg.vnctql(0) != 0);
        }

        public sealed override int GetHashCode()
        {
            return esyvpd.llrscl<esywdb, byte[], bool>(this.xmwxne, this.Bytes, this.IsText);
        }

        private readonly byte[] bytes;

        private readonly bool isText;
    }
}
