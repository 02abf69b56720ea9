/*
 * Serves as a command writer that turns page commands into row-by-row reads over a set of stored
 * segments. A coded InitCommand loads page options and the segment table the first time they are
 * needed. It then sets a line cursor on the chosen component's segment and advances it until a
 * limit set by the page orientation. The AddOctets, AddOctetsLow and AddOctetsRaw calls write
 * through a raw or an encoded path chosen by Compression. All terminate calls, and AddOctetsHigh,
 * AddOctetsFinal and AddOctetsTrailer, log a warning and fail, while TerminateCommandLow restores
 * the saved writer and flushes any pending line.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class QueueCommander : TextWriterCommander
    {
        internal const int RDoneT = 7;
        internal const int RParCt = 66;
        internal const int RUnkpz = 67;
        internal const int RUnkqy = 68;
        internal const int RParCa = 69;
        internal const int RCSSCl = 70;
        internal const int RCSSUR = 71;
        internal const int RDocEn = 72;
        private const int MaxBufferLength = 2048;
        private static readonly CommandEntry[] CommandTable;
        private CommandWriter CommandWriter;
        private CommandWriter SavedCommandWriter;
        internal uint Hlen;
        internal uint Llen;
        internal byte Flag00;
        internal bool HasPageOptions;
        internal bool UnkpzFlag;
        internal byte Colo01;
        internal byte Colo02;
        internal byte Colo03;
        internal byte Colo04;
        internal byte Colo05;
        internal ushort TxsID1;
        /// <summary>
        /// These per-slot tables have six entries, like Segments and the component arrays, so one
        /// component code indexes all of them alike.
        /// </summary>
        internal uint[] RowOffsets = new uint[6];
        internal uint[] RowLengths = new uint[6];
        internal uint[] RowCounts = new uint[6];
        private uint StreamStart;
        private uint StreamEnd;
        private uint ImageWidth;
        private uint ImageHeight;
        private uint TileWidth;
        private uint TileHeight;
        private byte ComponentCount;
        private byte CurrentComponent;
        private byte BitsPerComponent;
        private bool IsInterleaved;
        private bool HeaderRead;
        private byte[][] QuantTables = new byte[2][];
        private byte[][] DcTables = new byte[2][];
        private byte[][] AcTables = new byte[2][];
        private byte RestartMarker;
        private bool HasRestart;
        private byte RestartIndex;
        private uint RestartInterval;
        private uint RestartCount;
        private byte[] ComponentIds = new byte[6];
        private byte[] HorizontalFactors = new byte[6];
        private byte[] VerticalFactors = new byte[6];
        private byte[] TableSelectors = new byte[6];
        private byte[] ComponentFlags = new byte[6];
        /// <summary>
        /// AdjustPageBuffer indexes this array directly with the command code, so a code outside 0
        /// to 5 raises IndexOutOfRangeException before any cursor state changes.
        /// </summary>
        private SegmentInfo[] Segments = new SegmentInfo[6];
        private bool SegmentsScanned;
        /// <summary>
        /// The line cursor lives in these four fields and persists across coded InitCommand calls,
        /// so repeated calls for the same component resume where the last one stopped.
        /// </summary>
        private bool HasCurrentLine;
        private short CurrentLineComponent;
        private uint CurrentLine;
        private bool LinePending;
        /// <summary>
        /// Zero selects SkipRow and WriteRawOctets; any other value selects ReadRow and
        /// WriteEncodedOctets.
        /// </summary>
        private byte Compression;
        private RowDecoder RowDecoder;
        private DecoderTables DecoderTables;
        private bool DecoderReady;
        private uint BlockStart;
        private uint BlockEnd;
        private uint BlockIndex;
        private uint BlockSize;
        private byte[][] PlaneRows;
        private byte[][] PlaneRowsU;
        private byte[][] PlaneRowsV;
        private byte[][][] PlaneSets;
        private uint RowStart;
        /// <summary>
        /// Offset into the current block of BlockSize octets; zero means no block is partly used,
        /// so the next row starts by reading a fresh block.
        /// </summary>
        private uint BlockPosition;
        private uint RowBufferLength;
        private uint RowByteCount;
        private SegmentKind CurrentKind;
        private uint CurrentOffset;
        private uint CurrentStart;
        private uint CurrentLength;
        private bool SegmentOpen;
        private uint CurrentPosition;
        /// <summary>
        /// Together with CurrentLength, this gives the remaining length that AdjustPageBuffer
        /// compares with the segment's length to decide whether to reopen it.
        /// </summary>
        private ushort ConsumedCount;
        private int BitOffset;
        private byte[] CoefficientBuffer = new byte[49];
        private DecoderState RowDecoderState;
        private byte[] OutputBuffer = new byte[49];
        private byte[] RowBuffer;
        private bool IsDuplex1;

        /// <summary>
        /// Each instance gets its own CommandWriterBuffer; all other state starts from the field
        /// initializers.
        /// </summary>
        public QueueCommander(PdfConfiguration pdfConfiguration, ResourceData rsrcData, string priority) : base(pdfConfiguration, rsrcData, priority)
        {
            CommandWriter = new CommandWriterBuffer();
        }

        /// <summary>
        /// Resets the decoding state to the same values the field initializers give, and also
        /// clears the inherited PendingCommand. Arrays are replaced rather than cleared, so any
        /// reference held elsewhere keeps its old contents. CommandWriter and SavedCommandWriter
        /// are left untouched.
        /// </summary>
        private void Initialize()
        {
            Hlen = 0U;
            Llen = 0U;
            Flag00 = 0;
            HasPageOptions = false;
            UnkpzFlag = false;
            Colo01 = 0;
            Colo02 = 0;
            Colo03 = 0;
            Colo04 = 0;
            Colo05 = 0;
            TxsID1 = 0;
            PendingCommand = null;
            RowOffsets = new uint[6];
            RowLengths = new uint[6];
            RowCounts = new uint[6];
            StreamStart = 0U;
            StreamEnd = 0U;
            ImageWidth = 0U;
            ImageHeight = 0U;
            TileWidth = 0U;
            TileHeight = 0U;
            ComponentCount = 0;
            CurrentComponent = 0;
            BitsPerComponent = 0;
            IsInterleaved = false;
            HeaderRead = false;
            QuantTables = new byte[2][];
            DcTables = new byte[2][];
            AcTables = new byte[2][];
            RestartMarker = 0;
            HasRestart = false;
            RestartIndex = 0;
            RestartInterval = 0U;
            RestartCount = 0U;
            ComponentIds = new byte[6];
            HorizontalFactors = new byte[6];
            VerticalFactors = new byte[6];
            TableSelectors = new byte[6];
            ComponentFlags = new byte[6];
            Segments = new SegmentInfo[6];
            SegmentsScanned = false;
            HasCurrentLine = false;
            CurrentLineComponent = 0;
            CurrentLine = 0U;
            LinePending = false;
            Compression = 0;
            RowDecoder = null;
            DecoderTables = null;
            DecoderReady = false;
            BlockStart = 0U;
            BlockEnd = 0U;
            BlockIndex = 0U;
            BlockSize = 0U;
            PlaneRows = null;
            PlaneRowsU = null;
            PlaneRowsV = null;
            PlaneSets = null;
            RowStart = 0U;
            BlockPosition = 0U;
            RowBufferLength = 0U;
            RowByteCount = 0U;
            CurrentKind = (SegmentKind)0;
            CurrentOffset = 0U;
            CurrentStart = 0U;
            CurrentLength = 0U;
            SegmentOpen = false;
            CurrentPosition = 0U;
            ConsumedCount = 0;
            BitOffset = 0;
            CoefficientBuffer = new byte[49];
            RowDecoderState = (DecoderState)0;
            OutputBuffer = new byte[49];
            RowBuffer = null;
            IsDuplex1 = false;
        }

        public override bool NextBuffer
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true for every instance; the flag passed to SetMiscFlags is stored separately in
        /// IsDuplex1.
        /// </summary>
        public override bool IsDuplex
        {
            get
            {
                return true;
            }
        }

        public PdfConfiguration GetConfiguration()
        {
            return PdfConfiguration;
        }

        /// <summary>
        /// Without a code, the call is logged as informational and reported as success; no segment
        /// or cursor state is touched.
        /// </summary>
        public override bool InitCommand()
        {
            return AdjustPageBuffer();
        }

        public override bool InitCommand(short command)
        {
            return AdjustPageBuffer(command);
        }

        /// <summary>
        /// The three plain AddOctets variants share one path, and the short argument is passed
        /// along but not used by WriteLocalBuffer.
        /// </summary>
        public override bool AddOctets(byte[] octets, int a, int b, short c)
        {
            return WriteLocalBuffer(octets, a, b, c);
        }

        public override bool AddOctetsLow(byte[] octets, int a, int b, short c)
        {
            return WriteLocalBuffer(octets, a, b, c);
        }

        public override bool AddOctetsRaw(byte[] octets, int a, int b, short c)
        {
            return WriteLocalBuffer(octets, a, b, c);
        }

        /// <summary>
        /// Each terminate overload, and AddOctetsHigh, AddOctetsFinal and AddOctetsTrailer below,
        /// returns CompleteCommand's false, so their octets are never written and callers see
        /// failure.
        /// </summary>
        public override bool TerminateCommand()
        {
            return CompleteCommand();
        }

        public override bool TerminateCommand(short command)
        {
            return CompleteCommand();
        }

        public override bool TerminateCommandHigh()
        {
            return CompleteCommand();
        }

        public override bool AddOctetsHigh(byte[] octets, int a, int b, short c)
        {
            return CompleteCommand();
        }

        public override bool AddOctetsFinal(byte[] octets, int a, int b, short c)
        {
            return CompleteCommand();
        }

        public override bool AddOctetsTrailer(byte[] octets, int a, int b, short c)
        {
            return CompleteCommand();
        }

        /// <summary>
        /// This is the only shown step that restores the saved writer and flushes a pending line.
        /// </summary>
        public override void TerminateCommandLow()
        {
            DisposeInternalBuffer();
        }

        /// <summary>
        /// Clearing HasPageOptions makes the next coded InitCommand call LoadPageOptions again.
        /// </summary>
        internal void SetMiscFlags(bool isDuplex)
        {
            IsDuplex1 = isDuplex;
            HasPageOptions = false;
        }

        private bool AdjustPageBuffer()
        {
            string string1 = "Commands: InitCommand";
            string string2 = @"InitCommand called - but with no Command Codes.";

            PdfConfiguration.AddToLogFile(PdfConfiguration, PdfConfiguration.LogLevel, string1, string2, new object[0]);
            return true;
        }

        /// <summary>
        /// Sets up the cursor for component shc and consumes rows until the line limit. Any failed
        /// step returns false. A row failure leaves CurrentLine at the last completed row with the
        /// cursor kept, so a later call for the same component continues from there.
        /// </summary>
        private bool AdjustPageBuffer(short shc)
        {
            if (!HasPageOptions)
                LoadPageOptions();

            if (!SegmentsScanned && !ScanSegments())
                return false;

            // Segments load on demand, one component at a time.
            if (!Segments[shc].IsLoaded && !LoadSegment(shc))
                return false;

            // In landscape the rows run across the page width; otherwise they run down the height.
            uint lineLimit;
            if (PdfConfiguration.IsLandscape())
                lineLimit = (uint)PdfConfiguration.PageWidth;
            else
                lineLimit = (uint)PdfConfiguration.PageHeight;

            // The cursor is dropped when the component changes or the line has passed the limit. A
            // pending line is flushed first so its data isn't lost with the old state. A cursor
            // exactly at the limit is kept, and the loop below then reads nothing.
            if (HasCurrentLine && (CurrentLineComponent != shc || CurrentLine > lineLimit))
            {
                if (LinePending)
                    FlushLine();
                HasCurrentLine = false;
            }

            if (!HasCurrentLine)
            {
                CurrentComponent = (byte)shc;
                CurrentLineComponent = shc;
                CurrentLine = (uint)(shc * PdfConfiguration.PageSettings.LinesPerComponent);

                // The open segment is reused only if its remaining length, CurrentLength minus
                // ConsumedCount, still equals the segment's full length. For example, 500 with 0
                // consumed against a 500-octet segment is kept; otherwise position, offset, length
                // and bit offset are reloaded.
                if (!SegmentOpen || CurrentLength - ConsumedCount != Segments[shc].Length)
                {
                    CurrentKind = Segments[shc].Kind;
                    CurrentPosition = Segments[shc].Position;
                    ConsumedCount = 0;
                    SegmentOpen = false;
                    CurrentOffset = Segments[shc].Offset;
                    CurrentLength = Segments[shc].Length;
                    BitOffset = 0;
                }

                // OpenSegment runs whenever the cursor restarts, even when the segment fields
                // above were kept.
                if (!OpenSegment())
                    return false;
            }

            while (CurrentLine < lineLimit)
            {
                if (Compression == 0)
                {
                    if (!SkipRow())
                        return false;
                }
                else if (!ReadRow())
                {
                    return false;
                }

                CurrentLine += 1U;
            }

            return true;
        }

        /// <summary>
        /// The command code c plays no part here; only Compression picks the path.
        /// </summary>
        private bool WriteLocalBuffer(byte[] octets, int a, int b, short c)
        {
            if (Compression == 0)
                return WriteRawOctets(octets, a, b);

            return WriteEncodedOctets(octets, a, b);
        }

        private bool CompleteCommand()
        {
            string item = "Commands: TerminateCommand";
            string item2 = "TerminateCommand is not supported by this writer.";

            // The warning is logged through the configuration at its own log level on every call.
            PdfConfiguration.AddWarningToLogFile(PdfConfiguration, PdfConfiguration.LogLevel, item, item2, new object[0]);
            return false;
        }

        /// <summary>
        /// The writer is restored before FlushLine runs, so the flush happens with the saved writer
        /// already in PdfConfiguration.Writer.
        /// </summary>
        private void DisposeInternalBuffer()
        {
            PdfConfiguration.Writer = SavedCommandWriter;
            if (LinePending)
                FlushLine();
        }

        /// <summary>
        /// Advances RowByteCount octets through fixed-size blocks without keeping them. For
        /// example, with BlockSize 64, BlockPosition 50 and 100 octets, 14 come from the current
        /// block. One full block then leaves 22, and a final block read sets BlockPosition to 22.
        /// </summary>
        private bool SkipRow()
        {
            uint remaining = RowByteCount;

            if (BlockPosition != 0U)
            {
                if (BlockSize - BlockPosition >= remaining)
                {
                    BlockPosition += remaining;
                    // Landing exactly on the block end resets the position to zero, so the next
                    // row reads a new block instead of a spent one.
                    if (BlockPosition == BlockSize)
                        BlockPosition = 0U;
                    return true;
                }

                remaining -= BlockSize - BlockPosition;
                BlockPosition = 0U;
            }

            while (remaining >= BlockSize)
            {
                // The argument is Colo02 times seven, and a zero return from ReadBlock is treated
                // as failure.
                if (ReadBlock(Colo02 * 7) == 0)
                    return false;
                remaining -= BlockSize;
            }

            if (remaining > 0U)
            {
                if (ReadBlock(Colo02 * 7) == 0)
                    return false;
                BlockPosition = remaining;
            }

            return true;
        }

        /// <summary>
        /// RowBuffer is allocated once with RowBufferLength and reused afterwards. It is only
        /// reallocated after Initialize sets it back to null.
        /// </summary>
        private bool ReadRow()
        {
            if (RowBuffer == null)
                RowBuffer = new byte[(int)RowBufferLength];

            for (uint read = 0U; read < RowByteCount; read += 1U)
            {
                // Octets are read one per call, and a zero return from ReadOctets stops the row
                // with failure.
                if (ReadOctets(RowBuffer, 1) == 0)
                    return false;
            }

            return true;
        }
    }
}
