/*
 * StreamBuffer copies a whole stream into memory once and reads bytes relative to a movable
 * position, while ResourceBase ties itself to a ResourceOwner and builds its ResourceContent on
 * first use. ResourceInfo is a plain field holder, and ResourceContent is an empty base type.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class StreamBuffer
    {
        /// <summary>
        /// Rewinds the stream, then reads until the buffer is full or Read returns 0, so a stream
        /// that ends early leaves the rest of the buffer zeroed. The stream must support Position
        /// and Length, and streams longer than int.MaxValue are rejected because the array length
        /// is an int.
        /// </summary>
        internal StreamBuffer(Stream stream)
        {
            _stream = stream;
            _stream.Position = 0;
            if (_stream.Length > int.MaxValue)
                throw new ArgumentException("Stream is too big.", "stream");

            _size = (int)_stream.Length;
            _buffer = new byte[_size];
            int read = 0, n;
            while (read < _size && (n = _stream.Read(_buffer, read, _size - read)) > 0) read += n;
        }

        /// <summary>
        /// Copies from the source's current position to its end in 64 KiB chunks.
        /// </summary>
        private static void CopyStream(Stream source, Stream destination)
        {
            byte[] buffer = new byte[0x10000];
            int read;

            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                destination.Write(buffer, 0, read);
        }
        /// <summary>
        /// The offset is added to Position, and any index at or past Length yields 0 instead of
        /// throwing, so multi-byte reads near the end are padded with zeros.
        /// </summary>
        internal byte GetByte(int offset)
        {
            if (_position + offset >= _size) return 0;
            return _buffer[_position + offset];
        }
        /// <summary>
        /// For bytes 01 02 03 04 at the offset, big-endian gives 0x0102 * 0x10000 + 0x0304 =
        /// 0x01020304, and little-endian gives 0x0201 + 0x0403 * 0x10000 = 0x04030201.
        /// </summary>
        internal UInt32 ReadUInt32(int offset, bool bigEndian)
        {
            if (bigEndian)
                return (uint)(ReadUInt16(offset, true) * 0x10000 + ReadUInt16(offset + 2, true));
            else
                return (uint)(ReadUInt16(offset, false) + ReadUInt16(offset + 2, false) * 0x10000);
        }
        /// <summary>
        /// For bytes 12 34, big-endian gives 0x1234 and little-endian gives 0x3412.
        /// </summary>
        internal UInt16 ReadUInt16(int offset, bool bigEndian)
        {

            return (ushort)(bigEndian
                                  ? (GetByte(offset) * 0x100 + GetByte(offset + 1))
                                  : (GetByte(offset) + GetByte(offset + 1) * 0x100));
        }
        /// <summary>
        ///   Значение должно быть в границах между 0 и StreamBuffer.Length.
        /// </summary>
        internal int Position
        {
            get { return _position; }
            set { _position = value; }
        }
        public void Reset()
        {
            _position = 0;
        }
        /// <summary>
        ///   Буфер, хранящий данные объекта StreamBuffer. Может быть размером всего в несколько байт и до 2<sup>31</sup> 
        ///   байт.
        /// </summary>
        public byte[] Buffer { get { return _buffer; } }
        /// <summary>
        ///   Размер StreamBuffer.
        /// </summary>
        public int Length { get { return _size; } }
        /// <summary>
        ///   Поток, передаваемый в конструкторе.
        /// </summary>
        public Stream Stream { get { return _stream; } }
        private int _position;
        private readonly byte[] _buffer;
        private readonly int _size;
        private readonly Stream _stream;
    }

    internal abstract class ResourceBase
    {
        /// <summary>
        /// Registers this resource on its owner, replacing any resource the owner held before.
        /// </summary>
        protected ResourceBase(xmuyxz source, ResourceOwner owner, xmuyph settings)
        {
            Owner = owner;
            owner.Resource = this;
            Settings = settings;
            _source = source;
        }
        private ResourceContent _content;
        public bool HasContent { get { return _content != null; } }
        public ResourceContent Content
        {
            get
            {
                // Content is created on first access and then cached, so later reads return the
                // same object.
                if (!HasContent) _content = CreateContent();
                return _content;
            }
            private set { _content = value; }
        }
        private ResourceInfo _info = new ResourceInfo();
        public ResourceInfo Info
        {
            get { return _info; }
            private set { _info = value; }
        }
        internal readonly xmuyph Settings;
        /// <summary>
        /// The base version throws NotSupportedException, so a subclass that does not override it
        /// throws on the first read of Content.
        /// </summary>
        internal virtual ResourceContent CreateContent()
        {
            throw new NotSupportedException();
        }
        private readonly xmuyxz _source;
        internal ResourceOwner Owner;
    }

    internal sealed class ResourceInfo
    {
        public ResourceInfo() { }
        /// <summary>
        /// A new instance leaves every number at zero and Kind at Unknown until the fields are
        /// assigned.
        /// </summary>
        internal UInt32 Id, Version; internal Decimal Width; internal Decimal Height; internal Decimal Scale; internal ResourceInfo.ResourceKind Kind; internal Decimal Left; internal Decimal Top; internal Decimal Angle; internal UInt32 Flags;
        internal enum ResourceKind { Unknown = 0, Type1 = 1, Type2 = 2, Type3 = 3, Type4 = 4, Type5 = 5, Type6 = 6, Type7 = 7, Type8 = 8 }
    }

    internal abstract class ResourceOwner
    {
        private ResourceBase _resource;
        internal ResourceOwner() { }
        public ResourceBase Resource
        {
            get { return _resource; }
            internal set { _resource = value; }
        }
    }

    internal abstract class ResourceContent
    {
        protected ResourceContent() { }
    }
}
