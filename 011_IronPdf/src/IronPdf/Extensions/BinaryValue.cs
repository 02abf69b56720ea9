/*
 * Wraps a byte array as a value of the esywdg hierarchy, tagged with a fixed esywdb code and
 * optional esywcv flags. Both Equals overrides pass their argument to the typed Equals, which
 * requires the base parts to match before comparing the arrays through esyxld. GetHashCode mixes
 * the base xmwxne value with the same array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class BinaryValue : esywdg, IEquatable<BinaryValue>
    {
        public BinaryValue(byte[] data) : this(data, (esywcv)esyylg.vnctql(0))
        {
        }

        public BinaryValue(byte[] data, esywcv flags) : base((esywdb)esyylg.vnctql(5216), flags)
        {
            esyvpg.xlishq<byte[]>(data, esyylf.vnctqi(648260));
            esyvpg.xlishw<int>(data.Length, esyylg.vnctql(2), esyylg.vnctql(42), esyylf.vnctqi(648260));
            // The caller's array is stored by reference, not copied. Changing its contents
            // afterwards changes both Equals and GetHashCode, which breaks lookups in any hash set
            // or dictionary that already holds this value.
            this.data = data;
        }

        public byte[] Data
        {
            get
            {
                return this.data;
            }
        }

        public sealed override bool Equals(esywdg other)
        {
            return ((other as BinaryValue != null) ? this.Equals(other as BinaryValue) : esyylg.vnctql(0) != 0);
        }

        public bool Equals(BinaryValue other)
        {
            if (other == null)
            {
                return esyylg.vnctql(0) != 0;
            }
            if (ReferenceEquals(this, other))
            {
                return esyylg.vnctql(2) != 0;
            }
            return (base.Equals(other) ? esyxld.omcaza<byte>(esyxld.omcazz<byte>(this.Data), other.Data) : esyylg.vnctql(0) != 0);
        }

        public sealed override bool Equals(object obj)
        {
            return ((obj as BinaryValue != null) ? this.Equals(obj as BinaryValue) : esyylg.vnctql(0) != 0);
        }

        public sealed override int GetHashCode()
        {
            return esyvpd.llrsck<esywdb, byte[]>(this.xmwxne, this.Data);
        }

        private readonly byte[] data;
    }
}
