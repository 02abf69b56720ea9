/*
 * Copies a whole stream into memory and serves zero-padded little- or big-endian reads relative to
 * a movable position. It also holds four forwarding events and types for items whose content loads
 * on demand. ParserEvents raises one event per call, chosen by start or end method and argument
 * type. A LazyItem links itself to its owner when constructed and defers building its content to a
 * subclass's Load until Content is first read.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Each call raises at most one event; when no handler is attached, the call does nothing.
    /// </summary>
    sealed class ParserEvents
    {
        public event ctcrnq ElementStarted;

        public event ctcrnr ValueStarted;

        public event ctcrnr ValueEnded;

        public event ctcrnq ElementEnded;

        public void OnStart(object sender, ctcrnu e)
        {
            // The check matters because invoking a null delegate would throw.
            if ((ElementStarted) != (null))
            {
                (ElementStarted)(sender, e);
            }
        }

        public void OnStart(object sender, ctcrnw e)
        {
            if ((ValueStarted) != (null))
            {
                (ValueStarted)(sender, e);
            }
        }

        public void OnEnd(object sender, ctcrnw e)
        {
            if ((ValueEnded) != (null))
            {
                (ValueEnded)(sender, e);
            }
        }

        public void OnEnd(object sender, ctcrnu e)
        {
            if ((ElementEnded) != (null))
            {
                (ElementEnded)(sender, e);
            }
        }
    }

    internal sealed class ByteReader
    {
        int position;

        readonly byte[] data;

        readonly int length;

        readonly System.IO.Stream stream;

        /// <summary>
        /// The constructor rewinds the stream and copies every byte up front, so later reads never
        /// touch the stream; the stream must be seekable and no longer than int.MaxValue bytes.
        /// </summary>
        internal ByteReader(System.IO.Stream input)
        {
            stream = input;
            stream.Position = 0L;
            if (stream.Length > int.MaxValue)
            {
                throw new ArgumentException("Data too long", "input");
            }
            length = (int)stream.Length;
            data = new byte[length];
            // Read may return fewer bytes than asked, so the loop continues until the buffer is
            // full or Read returns 0 at end of stream.
            int read = 0, n;
            while (read < length && (n = stream.Read(data, read, length - read)) > 0) read += n;
        }

        static void CopyStream(System.IO.Stream source, System.IO.Stream target)
        {
            byte[] buffer = new byte[65536];
            int count;
            while ((count = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                target.Write(buffer, 0, count);
            }
        }

        /// <summary>
        /// Offsets are relative to Position; any index at or past Length yields 0 instead of
        /// throwing, so multi-byte reads near the end are padded with zeros.
        /// </summary>
        internal byte GetByte(int offset)
        {
            if (position + offset >= length)
            {
                return 0;
            }
            return data[position + offset];
        }

        /// <summary>
        /// Built from two 16-bit halves: bytes 01 02 03 04 give 0x0102 * 65536 + 0x0304 =
        /// 0x01020304 big-endian, while little-endian puts the first half low, giving 0x04030201.
        /// </summary>
        internal uint ReadUInt32(int offset, bool bigEndian)
        {
            return (uint)(bigEndian ? (ReadUInt16(offset, true) * 65536 + ReadUInt16(offset + 2, true)) : (ReadUInt16(offset, false) + ReadUInt16(offset + 2, false) * 65536));
        }

        /// <summary>
        /// With bytes 0x12 0x34, big-endian gives 0x12 * 256 + 0x34 = 0x1234 and little-endian
        /// gives 0x3412.
        /// </summary>
        internal ushort ReadUInt16(int offset, bool bigEndian)
        {
            return (ushort)(bigEndian ? (GetByte(offset) * 256 + GetByte(offset + 1)) : (GetByte(offset) + GetByte(offset + 1) * 256));
        }

        /// <summary>
        /// Moving Position shifts the base of every later offset read; Reset returns it to 0.
        /// </summary>
        internal int Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        public void Reset()
        {
            position = 0;
        }

        public byte[] Data
        {
            get
            {
                return data;
            }
        }

        public int Length
        {
            get
            {
                return length;
            }
        }

        public System.IO.Stream BaseStream
        {
            get
            {
                return stream;
            }
        }
    }

    /// <summary>
    /// Content is produced by the subclass's Load on first access and then cached; because IsLoaded
    /// tests for null, a Load that returns null runs again on the next access.
    /// </summary>
    abstract class LazyItem
    {
        ItemContent content;

        ctcrny source;

        ItemInfo info;

        internal readonly ctcrfg options;

        internal ItemOwner owner;

        protected LazyItem(ctcrny source, ItemOwner owner, ctcrfg options)
        {
            info = new ItemInfo();
            this.owner = owner;
            this.source = source;
            this.options = options;
            // This back-link requires a non-null owner, and the owner ends up pointing at the most
            // recently constructed item that used it.
            owner.Item = this;
        }

        internal abstract ItemContent Load();

        public bool IsLoaded
        {
            get
            {
                return content != null;
            }
        }

        public ItemContent Content
        {
            get
            {
                if (!IsLoaded)
                {
                    content = Load();
                }
                return content;
            }
            private set
            {
                content = value;
            }
        }

        public ItemInfo Info
        {
            get
            {
                return info;
            }
            private set
            {
                info = value;
            }
        }
    }

    /// <summary>
    /// A new instance starts with every number zero and Kind set to None.
    /// </summary>
    sealed class ItemInfo
    {
        public ItemInfo()
        {
        }

        internal uint FirstNumber;

        internal uint SecondNumber;

        internal decimal FirstValue;

        internal decimal SecondValue;

        internal decimal ThirdValue;

        internal InfoKind Kind;

        internal decimal FourthValue;

        internal decimal FifthValue;

        internal decimal SixthValue;

        internal uint ThirdNumber;

        internal enum InfoKind : int
        {
            None = 0,

            Type1 = 1,

            Type2 = 2,

            Type3 = 3,

            Type4 = 4,

            Type5 = 5,

            Type6 = 6,

            Type7 = 7,

            Type8 = 8,
        }
    }

    /// <summary>
    /// Item is assigned by the LazyItem constructor, which lets code holding an owner reach its
    /// item.
    /// </summary>
    abstract class ItemOwner
    {
        internal ItemOwner()
        {
        }

        LazyItem item;

        public LazyItem Item
        {
            get
            {
                return item;
            }
            internal set
            {
                item = value;
            }
        }
    }

    /// <summary>
    /// Has no members; whatever Load returns is a subclass that carries the data.
    /// </summary>
    abstract class ItemContent
    {
        protected ItemContent()
        {
        }
    }
}
