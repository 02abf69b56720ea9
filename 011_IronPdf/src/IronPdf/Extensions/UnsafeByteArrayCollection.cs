/*
 * UnsafeByteArray is a read-only value that pairs one byte with a long size and a flag that is
 * false unless it is given. UnsafeByteArrayCollection holds image-related values such as sizes,
 * format, bit depth, channels, palette and lengths, all as freely settable properties, along with
 * an array of UnsafeBlock. Its Dispose disposes each non-null block and then drops the array.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal struct UnsafeByteArray
    {
        private readonly bool _dealloc;
        private readonly byte _reference;
        private readonly long _size;

        /// <summary>
        /// With two arguments, the flag is set to false.
        /// </summary>
        public UnsafeByteArray(byte reference, long size) : this(reference, size, false)
        {
        }

        public UnsafeByteArray(byte reference, long size, bool dealloc)
        {
            this._reference = reference;
            this._size = size;
            this._dealloc = dealloc;
        }

        public bool Dealloc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => this._dealloc;
        }

        public byte Reference
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => this._reference;
        }

        public long Size
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => this._size;
        }

        /// <summary>
        /// Only the reference byte is shown, in uppercase hex, so 255 gives "FF"; the size and the
        /// flag are left out.
        /// </summary>
        public override string ToString() => this._reference.ToString("X");
    }

    internal sealed class UnsafeByteArrayCollection : IDisposable
    {
        private bool _AllowAsync;
        private bool _Disabled;
        private byte _Format;
        private short _Height;
        private short _Width;
        private byte _bits;
        private byte[] _channels;
        private byte[] _palette;
        private UnsafeBlock[] _raw;
        private int _rawByteCount;
        private int _rawLength;
        private int _stride;
        private int _totalLength;
        public bool AllowAsync { get => this._AllowAsync; set => this._AllowAsync = value; }
        public bool Disabled { get => this._Disabled; set => this._Disabled = value; }
        public byte Format { get => this._Format; set => this._Format = value; }
        public short Height { get => this._Height; set => this._Height = value; }
        public short Width { get => this._Width; set => this._Width = value; }
        public byte Bits { get => this._bits; set => this._bits = value; }
        public byte[] Channels { get => this._channels; set => this._channels = value; }
        public byte[] Palette { get => this._palette; set => this._palette = value; }
        public UnsafeBlock[] Raw { get => this._raw; set => this._raw = value; }
        public int RawLength { get => this._rawLength; set => this._rawLength = value; }
        public int RawByteCount { get => this._rawByteCount; set => this._rawByteCount = value; }
        public int Stride { get => this._stride; set => this._stride = value; }
        public int TotalLength { get => this._totalLength; set => this._totalLength = value; }

        public void Dispose()
        {
            UnsafeBlock[] buffer = Raw;
            // If Raw is null there is nothing to release, for example after an earlier Dispose.
            if (buffer != null)
            {
                for (int i = 0; i < Raw.Length; i++)
                {
                    UnsafeBlock item = Raw[i];
                    // This reads as (item == null) == false, so null entries are skipped.
                    if (item == null == false) item.Dispose();
                }
                // Clearing Raw makes a second Dispose call do nothing.
                Raw = null;
            }
        }
    }
}
