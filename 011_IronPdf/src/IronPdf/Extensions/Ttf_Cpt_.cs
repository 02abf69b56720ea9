/*
 * Reads parts of a font held in memory. The table classes look up their entry in the font data's
 * omdgnx dictionary and put it in ljaacw in the constructor; the cvt and prep tables then copy
 * their body through the reader ljaacv, and any read error becomes an InvalidOperationException.
 * TableDirectoryEntry reads and writes one directory record field by field in a fixed order.
 * FontDataReader copies a whole stream into a byte array and decodes integers at offsets relative
 * to a movable position. AttachedHandler links itself to a HandlerTarget and creates its
 * HandlerState only when first asked for it.
 */
namespace IronPdf.Extensions
{
    // Control Value Table
    // https://docs.microsoft.com/en-us/typography/opentype/spec/cvt
    internal sealed class ControlValueTable : fvdzvq
    {
        public const string Tag = "cvt ";
        short[] values;
        public ControlValueTable(fvdzvo fontData) : base(fontData, fvedlo.igfdbp(621883))
        {
            ljaacw.Tag = fvedlo.igfdbp(621883);
            ljaacw = fontData.omdgnx[fvedlo.igfdbp(621883)];
            Read();
        }

        public void Read()
        {
            try
            {
                // The element count is the table's byte length divided by a constant, so an empty
                // table gives an empty array; each hksynd call advances the reader, so values are
                // filled in stream order.
                int count = ljaacw.Length / fvedlp.igfdbs(2);
                values = new short[ count];
                var index = 0;
                while (index < count)
                {
                    values[ index] = ljaacv.hksynd();
                    index += 1;
                }
            }

            catch (System.Exception e)
            {
                // Any failure while reading is rethrown as InvalidOperationException with the
                // original as the inner exception, so callers see one exception type.
                throw new System.InvalidOperationException(PdfSharpCore.PSSR.ycnidd, e);
            }
        }
    }

    // Font Program
    // https://docs.microsoft.com/en-us/typography/opentype/spec/fpgm
    internal sealed partial class FontProgram : fvdzvq
    {
        public const string Tag = "fpgm";
        byte[] bytes;
        public FontProgram(fvdzvo fontData) : base(fontData, fvedlo.igfdbp(621886))
        {
            ljaacw.Tag = fvedlo.igfdbp(621886);
            ljaacw = fontData.omdgnx[fvedlo.igfdbp(621886)];
            qviqdv();
        }
    }

    // Control Value Program
    // https://docs.microsoft.com/en-us/typography/opentype/spec/prep
    internal sealed class ControlValueProgram : fvdzvq
    {
        public const string Tag = "prep";
        byte[] bytes;
        public ControlValueProgram(fvdzvo fontData) : base(fontData, fvedlo.igfdbp(621825))
        {
            ljaacw.Tag = fvedlo.igfdbp(621825);
            ljaacw = fontData.omdgnx[fvedlo.igfdbp(621825)];
            Read();
        }

        public void Read()
        {
            try
            {
                // Unlike the cvt table, the count here is the raw byte length, with one hksymx
                // call per byte.
                int count = ljaacw.Length;
                bytes = new byte[count];
                var index = 0;
                while (index < count)
                {
                    bytes[index] = ljaacv.hksymx();
                    index += 1;
                }
            }

            catch (System.Exception e)
            {
                throw new System.InvalidOperationException(PdfSharpCore.PSSR.ycnidd, e);
            }
        }
    }

    internal sealed class GlyphSubstitutionTable : fvdzvq
    {
        public const string Tag = "GSUB";

        public GlyphSubstitutionTable(fvdzvo fontData) : base(fontData, fvedlo.igfdbp(621828))
        {
            ljaacw.Tag = fvedlo.igfdbp(621828);
            ljaacw = fontData.omdgnx[fvedlo.igfdbp(621828)];
            Read();
        }

        public void Read()
        {
        }
    }

    internal sealed class FontStreamWriter : fvdzvb
    {
        public FontStreamWriter(System.IO.Stream stream) : base(stream)
        {
        }
    }

    internal sealed class TableDirectoryEntry
    {
        public uint CheckSum;
        public fvdzvq Table;
        public int Length;
        public int Offset;
        public string Tag;

        public TableDirectoryEntry()
        {
        }

        // Initializes a new instance
        public TableDirectoryEntry(string tag)
        {
            Tag = tag;
        }

        // Reads a new entry from the font data
        public static TableDirectoryEntry ReadFrom(fvdzvo fontData)
        {
            // Object initializer assignments run in written order, so the fields are read from the
            // font data as Tag, CheckSum, Offset, then Length; reordering them would misread the
            // record.
            return new TableDirectoryEntry() {
                Tag = fontData.hksynk(),
                CheckSum = fontData.hksynb(),
                Offset = fontData.hksyna(),
                Length = (int)fontData.hksynb()
            };
        }

        // Writes this entry to the writer
        public void Write(FontStreamWriter writer)
        {
            // Writes the fields in the same order ReadFrom reads them, so a written entry can be
            // read back; Length goes out through a uint cast, matching the cast on read.
            writer.ywfabz(Tag);
            writer.rasgif(CheckSum);
            writer.rasgic(Offset);
            writer.rasgif((uint)Length);
        }

        public int PaddedLength
        {
            get
            {
                // Computed from Length on every access, so it follows any later change to Length.
                return ( Length + fvedlp.igfdbs(3)) & fvedlp.igfdbs(34);
            }
        }
    }

    internal sealed class FontDataReader
    {
        int position;
        readonly byte[] data;
        readonly int length;
        readonly System.IO.Stream stream;

        // Initializes a new instance
        internal FontDataReader(System.IO.Stream fontStream)
        {
            stream = fontStream;
            // Rewinding first makes the copy cover the whole stream no matter where the caller
            // left it.
            stream.Position = 0;
            // Streams longer than a fixed limit are refused with ArgumentException before any
            // buffer is allocated.
            if (stream.Length > fvedlp.igfdbs(1270))
                throw new System.ArgumentException(fvedlo.igfdbp(621839), fvedlo.igfdbp(621794));
            length = (int)stream.Length;
            data = new byte[length];
            // Stream.Read may return fewer bytes than asked, so reading repeats until the buffer
            // is full or Read returns 0; a stream that ends early leaves the rest of data as
            // zeros.
            int read = 0, n;
            while (read < length && (n = stream.Read(data, read, length - read)) > 0) read += n;
        }

        /// <summary>
        /// Copies source to target in fixed-size chunks until Read returns 0; neither stream's
        /// position is reset.
        /// </summary>
        private static void CopyStream(System.IO.Stream source, System.IO.Stream target)
        {
            var buffer = new byte[fvedlp.igfdbs(1272)];
            int count;
            while ((count = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                target.Write(buffer, 0, count);
            }
        }

        // Gets the byte at offset, the relative position of this reader
        internal byte GetByte(int offset)
        {
            // Offsets are added to position, and reads at or past the end return 0 instead of
            // throwing; with position 10 and length 12, GetByte(5) checks 15 >= 12 and returns 0.
            return position + offset >= length ? (byte) 0 : data[ position + offset];
        }

        // Gets the ULONG at offset, which is the relative position of this reader
        internal uint GetUInt32(int offset, bool bigEndian)
        {
            // Built from two GetUInt16 reads at offset and at a fixed step past it, each using the
            // same byte order; when bigEndian is false the second half gets the weight factor,
            // when true the first half does.
            if (!bigEndian)
                return (uint)(GetUInt16(offset, false) + GetUInt16(offset + fvedlp.igfdbs(2), false) * fvedlp.igfdbs(1272));
            return (uint)(GetUInt16(offset, true) * fvedlp.igfdbs(1272) + GetUInt16(offset + fvedlp.igfdbs(2), true));
        }

        // Gets the USHORT at offset, which is the relative position of this reader
        internal ushort GetUInt16(int offset, bool bigEndian)
        {
            // The flag picks which byte gets the weight factor: the byte at offset when bigEndian
            // is true, the byte at offset + 1 when false. Bytes past the end count as 0 through
            // GetByte.
            return ( ushort) (bigEndian
                ? GetByte(offset) * fvedlp.igfdbs(16) + GetByte(offset + 1)
                : GetByte(offset) + GetByte(offset + 1) * fvedlp.igfdbs(16));
        }

        // Gets the position of this reader
        internal int Position
        {
            get
            {
                return position;
            }

            // No range check here; reads past the end after a large position simply come back as 0
            // from GetByte.
            set
            {
                position = value;
            }
        }

        // Resets the position of this reader
        public void Reset()
        {
            position = 0;
        }

        /// <summary>
        /// Returns the internal array itself, so a caller's changes to it are seen by this reader.
        /// </summary>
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

        public System.IO.Stream Stream
        {
            get
            {
                return stream;
            }
        }
    }

    internal abstract partial class AttachedHandler
    {
        HandlerState state;
        fvdzwn parent;
        /// <summary>
        /// Starts as an empty LayoutInfo, so Layout is not null after construction; its setter is
        /// private.
        /// </summary>
        LayoutInfo layout = new LayoutInfo();
        internal readonly fvdzob context;
        internal HandlerTarget target;
        protected AttachedHandler(fvdzwn parent, HandlerTarget target, fvdzob context)
        {
            this.target = target;
            this.context = context;
            // Registers this handler on the target, giving the target a back reference through
            // Handler.
            target.Handler = this;
            this.parent = parent;
        }

        public bool HasState
        {
            get
            {
                return state != null;
            }
        }

        public HandlerState State
        {
            get
            {
                // State is produced by ucrhcf on first read and cached; HasState lets callers
                // check without causing that creation.
                if (!HasState)
                    state = ucrhcf();
                return state;
            }

            private set
            {
                state = value;
            }
        }

        public LayoutInfo Layout
        {
            get
            {
                return layout;
            }

            private set
            {
                layout = value;
            }
        }
    }

    /// <summary>
    /// Plain data record of three uint ids, six decimal values and a LayoutKind, with no behavior
    /// of its own.
    /// </summary>
    internal sealed class LayoutInfo
    {
        internal uint FirstId;
        internal uint SecondId;
        internal decimal ValueA;
        internal decimal ValueB;
        internal decimal ValueC;
        internal LayoutInfo.LayoutKind Kind;
        internal decimal ValueD;
        internal decimal ValueE;
        internal decimal ValueF;
        internal uint ThirdId;
        public LayoutInfo()
        {
        }

        /// <summary>
        /// Nine members, Kind0 through Kind8, numbered 0 to 8 by default.
        /// </summary>
        internal enum LayoutKind
        {
            Kind0,
            Kind1,
            Kind2,
            Kind3,
            Kind4,
            Kind5,
            Kind6,
            Kind7,
            Kind8
        }
    }

    /// <summary>
    /// Holds a back reference to the AttachedHandler attached to it, set by that handler's
    /// constructor.
    /// </summary>
    internal abstract class HandlerTarget
    {
        AttachedHandler handler;
        internal HandlerTarget()
        {
        }

        public AttachedHandler Handler
        {
            get
            {
                return handler;
            }

            internal set
            {
                handler = value;
            }
        }
    }

    /// <summary>
    /// Empty base type; AttachedHandler.State holds an instance of a subtype produced by ucrhcf.
    /// </summary>
    internal abstract class HandlerState
    {
        protected HandlerState()
        {
        }
    }
}
