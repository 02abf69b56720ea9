/*
 * Builds PDF name objects from a string or from raw bytes, encoding strings through EncodeName;
 * equality relies on CompareTo, and the hash is taken from the stored bytes.
 */
using System;
namespace IronPdf.Extensions
{
    internal partial class PdfName : PdfObject, IComparable
    {
        public PdfName(string name) : this(name, true)
        {
        }

        public PdfName(byte[] bytes) : base(1, bytes)
        {
        }

        public PdfName(string name, bool lengthCheck) : base(1)
        {
            int length = name.Length;
            // The 128 limit counts string characters, not encoded bytes, and is skipped when
            // lengthCheck is false.
            if (lengthCheck && length > 128)
                throw new ArgumentException(string.Format("String '{0}' too long ({1} chars, max. 128). Consider using ByteString.", name, length));
            Bytes = EncodeName(name);
        }

        public override bool Equals(object obj)
        {
            return this == obj || obj is PdfName && CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int num = 0;
            int num2 = 0;
            int num3 = Bytes.Length;
            while (num2 < num3)
            {
                // Each byte is folded in as hash*31 plus its value, so bytes {1,2} give 33.
                num = num * 31 + (Bytes[num2++] & 255);
            }
            return num;
        }
    }
}
