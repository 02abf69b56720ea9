/*
 * Loads an entire seekable stream into memory and reads unsigned 16- and 32-bit values from it,
 * relative to a movable position and in either byte order. Bytes past the end of the loaded data
 * read as zero. EntryRecord stores a named entry's flags, offset and length, and reads and writes
 * them in a fixed field order through reader and writer objects. DataSource and DataConsumer link
 * to each other when a source is constructed, and the source creates its DataContent lazily on
 * first access.
 */
using System;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class EntryRecord
    {
        public uint Flags;

        public tmlbct Info;

        public int Length;

        public int Offset;

        public string Name;

        public EntryRecord()
        {
        }

        public EntryRecord(string name)
        {
            Name = name;
        }

        /// <summary>
        ///     Populates the fields from a stream.
        /// </summary>
        public void ReadFrom(tmlbcr reader)
        {
            Name = reader.ofaqqg();
            Flags = reader.ofaqpx();
            Offset = reader.ofaqpw();
            // The unsigned value is cast to int, so Length holds the bit pattern of whatever the
            // reader returns.
            Length = (int)reader.ofaqpx();
        }

        /// <summary>
        ///     Returns a new <see cref="EntryRecord" /> structure populated from a stream.
        /// </summary>
        public static EntryRecord FromReader(tmlbcr reader) => new EntryRecord(reader.ofaqqg())
        {
            Flags = reader.ofaqpx(),
            Offset = reader.ofaqpw(),
            Length = (int)reader.ofaqpx()
        };

        /// <summary>
        ///     Populates a stream with data from the current instance.
        /// </summary>
        public void WriteTo(tmlbdo writer)
        {
            writer.bhhhlj(Name);
            writer.whiiur(Flags);

            writer.whiiuo(Offset);
            writer.whiiur((uint)Length);
        }

        /// <summary>
        /// Addition binds tighter than &amp;, so this is (Length + first constant) &amp; second
        /// constant, not Length + (constant &amp; constant).
        /// </summary>
        public int PaddedLength => Length + tmless.cilcdv(5) & tmless.cilcdv(35);
    }

    internal sealed class ByteBuffer
    {
        private int position;

        private readonly byte[] data;

        private readonly int length;

        private readonly Stream stream;

        internal ByteBuffer(Stream source)
        {
            stream = source;
            // Setting Position and reading Length need a seekable stream; a non-seekable one makes
            // these calls throw NotSupportedException.
            stream.Position = tmless.cilcdv(0);
            if (stream.Length > tmless.cilcdv(1178))
            {
                throw new ArgumentException(tmlesr.cilcds(614982), tmlesr.cilcds(615027));
            }

            length = (int)stream.Length;
            data = new byte[length];
            // Stream.Read may return fewer bytes than asked, so the loop keeps reading until the
            // buffer is full or Read returns zero; a short stream leaves the rest of the array as
            // zeros.
            int read = tmless.cilcdv(0), n;
            while (read < length && (n = stream.Read(data, read, length - read)) > 0) read += n;
        }

        /// <summary>
        ///     Copies data from one Stream to another Stream
        /// </summary>
        private static void CopyStream(Stream source, Stream destination)
        {
            var buffer = new byte[tmless.cilcdv(1180)];
            int read;
            // Copies in chunks until Read reports no more bytes, writing only the count actually
            // read each time.
            while ((read = source.Read(buffer, tmless.cilcdv(0), buffer.Length)) > tmless.cilcdv(0))
            {
                destination.Write(buffer, tmless.cilcdv(0), read);
            }
        }

        /// <summary>
        ///     Attempts to read the specified place in the array
        ///     If it doesn't exist, simply return zero.
        /// </summary>
        internal byte ReadByte(int offset)
        {
            // The offset is relative to position, so the same offsets reread different bytes after
            // Position changes.
            if (position + offset >= length)
            {
                return (byte)tmless.cilcdv(0);
            }

            return data[position + offset];
        }

        internal uint ReadUInt32(int offset, bool bigEndian)
        {
            // With bigEndian false, the 16-bit half at offset is the low part and the half at the
            // second offset is scaled up as the high part; with true, the roles swap.
            if (!bigEndian)
            {
                return (uint)(ReadUInt16(offset, tmless.cilcdv(0) != 0) +
                              ReadUInt16(offset + tmless.cilcdv(4), tmless.cilcdv(0) != 0) * tmless.cilcdv(1180));
            }

            return (uint)(ReadUInt16(offset, tmless.cilcdv(2) != 0) * tmless.cilcdv(1180) +
                          ReadUInt16(offset + tmless.cilcdv(4), tmless.cilcdv(2) != 0));
        }

        /// <summary>
        ///     Reads a 16-bit value at the given offset
        /// </summary>
        internal ushort ReadUInt16(int offset, bool bigEndian)
        {
            // Big-endian scales the first byte and adds the following one; little-endian scales
            // the second byte instead.
            return (ushort)(bigEndian
                ? ReadByte(offset) * tmless.cilcdv(18) + ReadByte(offset + tmless.cilcdv(2))
                : ReadByte(offset) + ReadByte(offset + tmless.cilcdv(2)) * tmless.cilcdv(18));
        }

        internal int Position
        {
            get => position;
            // No range check here; a position beyond the data makes every ReadByte return zero.
            set => position = value;
        }

        /// <summary>
        ///     Resets the array's position
        /// </summary>
        public void Reset()
        {
            position = tmless.cilcdv(0);
        }

        public byte[] Data => data;

        public int Length => length;

        public Stream BaseStream => stream;
    }

    internal abstract partial class DataSource
    {
        private DataContent content;

        private tmlbdq provider;

        private DataProperties properties = new DataProperties();

        internal readonly tmlave Context;

        internal DataConsumer Consumer;

        protected DataSource(tmlbdq provider, DataConsumer consumer, tmlave context)
        {
            Consumer = consumer;
            Context = context;
            // Links the consumer back to this source, so a null consumer throws
            // NullReferenceException before the provider is stored.
            consumer.Source = this;
            this.provider = provider;
        }

        public bool HasContent => content != null;

        public DataContent Content
        {
            get
            {
                // The first read of Content calls CreateContent and caches the result, while
                // HasContent checks without creating anything; a null result means the next read
                // calls CreateContent again.
                if (!HasContent)
                {
                    content = CreateContent();
                }

                return content;
            }
            private set => content = value;
        }

        public DataProperties Properties
        {
            get => properties;
            private set => properties = value;
        }
    }

    internal sealed class DataProperties
    {
        internal uint Id;

        internal uint Flags;

        internal decimal Left;

        internal decimal Top;

        internal decimal Right;

        internal Kind Type;

        internal decimal Bottom;

        internal decimal ScaleX;

        internal decimal ScaleY;

        internal uint Reserved;

        internal enum Kind
        {
            None,
            First,
            Second,
            Third,
            Fourth,
            Fifth,
            Sixth,
            Seventh,
            Eighth
        }
    }

    internal abstract class DataConsumer
    {
        private DataSource source;

        internal DataConsumer()
        {
        }

        public DataSource Source
        {
            get => source;
            // Assigned by the DataSource constructor, which passes the source it is building.
            internal set => source = value;
        }
    }

    internal abstract class DataContent
    {
        protected DataContent()
        {
        }
    }
}
