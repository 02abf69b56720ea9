/*
 * Decodes, but never encodes, TIFF images stored with the old-style JPEG compression scheme, as a
 * TiffCodec whose public decode hooks all forward to a few private helpers. Before each strip or
 * tile, PreDecode corrects subsampling and reads the image header and the plane's header once
 * each. It then restarts the decompression session when needed and skips forward strip by strip
 * until the current strip or tile is reached. Row, strip and tile decoding share one routine that
 * chooses a raw or scanline path from scanlineMode, and Cleanup restores the parent tag methods
 * and ends any open decompression.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class OldJpegCodec : TiffCodec
    {
        /// <summary>
        /// Seven consecutive tag numbers, 66 through 72, which is the count FieldCount records.
        /// </summary>
        internal const int FieldInterchangeFormat = 66;
        internal const int FieldInterchangeFormatLength = 67;
        internal const int FieldQuantTables = 68;
        internal const int FieldDcTables = 69;
        internal const int FieldAcTables = 70;
        internal const int FieldProcess = 71;
        internal const int FieldRestartInterval = 72;
        internal const int FieldCount = 7;
        private const int BufferSize = 2048;

        private static readonly TiffFieldInfo[] fieldInfo;

        /// <summary>
        /// Position and size of the interchange-format stream, as given by the tags above.
        /// </summary>
        internal uint jpegInterchangeFormat;
        internal uint jpegInterchangeFormatLength;
        internal byte jpegProcess;
        internal bool subsamplingCorrectDone;
        /// <summary>
        /// Subsampling fields are settled by CorrectSubsampling, which PrepareDecode runs only
        /// while subsamplingCorrectDone is false.
        /// </summary>
        internal bool subsamplingConvert;
        internal byte subsamplingHorizontal;
        internal byte subsamplingVertical;
        internal byte chromaHorizontalSampling;
        internal byte chromaVerticalSampling;
        internal byte samplesPerPixel;
        internal ushort restartInterval;
        internal TiffPrintHandler parentPrinter;

        private TagMethods tagMethods;
        private TagMethods parentTagMethods;
        private uint imageWidth;
        private uint imageLength;
        private uint tileWidth;
        private uint tileLength;
        private uint stripsAcross;
        private uint stripsDown;
        private byte planeCount;
        private byte currentPlane;
        private byte restartIndex;
        private bool interchangeLoaded;
        private bool tablesLoaded;
        private byte sofMarker;
        private bool sofLoaded;
        private byte sofPrecision;
        private uint sofWidth;
        private uint sofHeight;
        private bool headerRead;
        private bool decoderActive;
        /// <summary>
        /// activePlane and nextStrip describe the open decoding session: the plane it reads and the
        /// strip index it will produce next, compared against the requested strip to decide between
        /// skipping and restarting.
        /// </summary>
        private short activePlane;
        private uint nextStrip;
        private bool decompressorActive;
        /// <summary>
        /// Zero selects the raw path (DecodeRaw, SkipStripRaw); any other value selects the
        /// scanline path.
        /// </summary>
        private byte scanlineMode;
        private JpegSourceManager jpegSource;
        private JpegErrorManager jpegErrors;
        private bool jpegFailed;
        private uint widthInBlocks;
        private uint heightInBlocks;
        private uint blockLineBytes;
        private uint linesPerBuffer;
        private byte[][] lumaLines;
        private byte[][] blueLines;
        private byte[][] redLines;
        private byte[][][] componentLines;
        private uint bufferLineBytes;
        /// <summary>
        /// Index of the next unused line inside the current decoded buffer of linesPerBuffer lines;
        /// zero means no partly used buffer is left.
        /// </summary>
        private uint bufferLinePosition;
        private uint bytesPerLine;
        private uint linesPerStrip;
        /// <summary>
        /// Shared input cursor; PrepareDecode reloads it from planeStates when it does not line up
        /// with the requested plane's next strip.
        /// </summary>
        private InputSource inputSource;
        private uint inputFileOffset;
        private uint inputBytesLeft;
        private uint inputNextStrip;
        private bool inputPositionValid;
        private uint inputStripCount;
        private ushort inputStripAdjust;
        private int inputBufferPosition;
        private SkipState skipState;
        private byte[] lineBuffer;
        private bool subsamplingForced;

        /// <summary>
        /// Per-component table offsets and descriptors, sized by entries from IntegerTable.
        /// </summary>
        internal uint[] qtableOffsets = new uint[IntegerTable.Get(7)];
        internal uint[] dctableOffsets = new uint[IntegerTable.Get(7)];
        internal uint[] actableOffsets = new uint[IntegerTable.Get(7)];
        private byte[][] qtables = new byte[IntegerTable.Get(2)][];
        private byte[][] dctables = new byte[IntegerTable.Get(2)][];
        private byte[][] actables = new byte[IntegerTable.Get(2)][];
        private byte[] componentIds = new byte[IntegerTable.Get(7)];
        private byte[] horizontalFactors = new byte[IntegerTable.Get(7)];
        private byte[] verticalFactors = new byte[IntegerTable.Get(7)];
        private byte[] quantSelectors = new byte[IntegerTable.Get(7)];
        private byte[] tableSelectors = new byte[IntegerTable.Get(7)];
        private PlaneState[] planeStates = new PlaneState[IntegerTable.Get(7)];
        private byte[] inputBuffer = new byte[IntegerTable.Get(151)];
        private byte[] skipBuffer = new byte[IntegerTable.Get(151)];

        /// <summary>
        /// The codec's own tag methods are created here; parentTagMethods is what Cleanup puts back
        /// on the file.
        /// </summary>
        public OldJpegCodec(TiffFile tiff, CompressionScheme scheme, string name)
            : base(tiff, scheme, name)
        {
            tagMethods = new OldJpegTagMethods();
        }

        /// <summary>
        /// Puts every member back to its initial state.
        /// </summary>
        private void ResetState()
        {
            jpegInterchangeFormat = 0;
            jpegInterchangeFormatLength = 0;
            jpegProcess = 0;
            subsamplingCorrectDone = false;
            subsamplingConvert = false;
            subsamplingHorizontal = 0;
            subsamplingVertical = 0;
            chromaHorizontalSampling = 0;
            chromaVerticalSampling = 0;
            samplesPerPixel = 0;
            // The arrays are replaced with new ones rather than cleared, so a reference taken
            // earlier keeps its old contents.
            qtableOffsets = new uint[IntegerTable.Get(7)];
            dctableOffsets = new uint[IntegerTable.Get(7)];
            actableOffsets = new uint[IntegerTable.Get(7)];
            restartInterval = 0;
            parentPrinter = null;
            imageWidth = 0;
            imageLength = 0;
            tileWidth = 0;
            tileLength = 0;
            stripsAcross = 0;
            stripsDown = 0;
            planeCount = 0;
            currentPlane = 0;
            restartIndex = 0;
            interchangeLoaded = false;
            tablesLoaded = false;
            qtables = new byte[IntegerTable.Get(2)][];
            dctables = new byte[IntegerTable.Get(2)][];
            actables = new byte[IntegerTable.Get(2)][];
            sofMarker = 0;
            sofLoaded = false;
            sofPrecision = 0;
            sofWidth = 0;
            sofHeight = 0;
            componentIds = new byte[IntegerTable.Get(7)];
            horizontalFactors = new byte[IntegerTable.Get(7)];
            verticalFactors = new byte[IntegerTable.Get(7)];
            quantSelectors = new byte[IntegerTable.Get(7)];
            tableSelectors = new byte[IntegerTable.Get(7)];
            planeStates = new PlaneState[IntegerTable.Get(7)];
            headerRead = false;
            decoderActive = false;
            activePlane = 0;
            nextStrip = 0;
            decompressorActive = false;
            scanlineMode = 0;
            jpegSource = null;
            jpegErrors = null;
            jpegFailed = false;
            widthInBlocks = 0;
            heightInBlocks = 0;
            blockLineBytes = 0;
            linesPerBuffer = 0;
            lumaLines = null;
            blueLines = null;
            redLines = null;
            componentLines = null;
            bufferLineBytes = 0;
            bufferLinePosition = 0;
            bytesPerLine = 0;
            linesPerStrip = 0;
            inputSource = default(InputSource);
            inputFileOffset = 0;
            inputBytesLeft = 0;
            inputNextStrip = 0;
            inputPositionValid = false;
            inputStripCount = 0;
            inputStripAdjust = 0;
            inputBufferPosition = 0;
            inputBuffer = new byte[IntegerTable.Get(151)];
            skipState = default(SkipState);
            skipBuffer = new byte[IntegerTable.Get(151)];
            lineBuffer = null;
            subsamplingForced = false;
        }

        /// <summary>
        /// This codec only decodes, so CanEncode is false and CanDecode is true.
        /// </summary>
        public override bool CanEncode
        {
            get
            {
                return false;
            }
        }

        public override bool CanDecode
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Exposes the file object held by the base codec.
        /// </summary>
        public TiffFile GetTiff()
        {
            return tiff;
        }

        /// <summary>
        /// Emits a warning through the file's warning channel and still returns true, so decoding
        /// goes ahead.
        /// </summary>
        public override bool SetupDecode()
        {
            return WarnSetupDecode();
        }

        public override bool PreDecode(short plane)
        {
            return PrepareDecode(plane);
        }

        /// <summary>
        /// Row, strip and tile decoding all reach the same routine; the plane argument is not used
        /// past DecodeData.
        /// </summary>
        public override bool DecodeRow(byte[] buffer, int offset, int count, short plane)
        {
            return DecodeData(buffer, offset, count, plane);
        }

        public override bool DecodeStrip(byte[] buffer, int offset, int count, short plane)
        {
            return DecodeData(buffer, offset, count, plane);
        }

        public override bool DecodeTile(byte[] buffer, int offset, int count, short plane)
        {
            return DecodeData(buffer, offset, count, plane);
        }

        /// <summary>
        /// Each encode hook reports an error and returns false.
        /// </summary>
        public override bool SetupEncode()
        {
            return ReportEncodeUnsupported();
        }

        public override bool PreEncode(short plane)
        {
            return ReportEncodeUnsupported();
        }

        public override bool PostEncode()
        {
            return ReportEncodeUnsupported();
        }

        public override bool EncodeRow(byte[] buffer, int offset, int count, short plane)
        {
            return ReportEncodeUnsupported();
        }

        public override bool EncodeStrip(byte[] buffer, int offset, int count, short plane)
        {
            return ReportEncodeUnsupported();
        }

        public override bool EncodeTile(byte[] buffer, int offset, int count, short plane)
        {
            return ReportEncodeUnsupported();
        }

        public override void Cleanup()
        {
            CleanupCodec();
        }

        /// <summary>
        /// Clearing subsamplingCorrectDone makes the next PrepareDecode run CorrectSubsampling
        /// again with the new setting.
        /// </summary>
        internal void SetSubsamplingForced(bool force)
        {
            subsamplingForced = force;
            subsamplingCorrectDone = false;
        }

        private bool WarnSetupDecode()
        {
            TiffFile.WarningExt(tiff, tiff.ClientData, StringTable.Get("", 62491), StringTable.Get("", 63126), new object[0]);
            return true;
        }

        /// <summary>
        /// Returns false as soon as reading a header, starting decompression or skipping a strip
        /// fails; true means the decoder is positioned at the requested strip or tile.
        /// </summary>
        private bool PrepareDecode(short plane)
        {
            if (!subsamplingCorrectDone)
                CorrectSubsampling();

            if (!headerRead)
            {
                if (!ReadHeaderInfo())
                    return false;
            }

            // Each plane's header is read once and marked as loaded in planeStates.
            if (!planeStates[plane].Loaded)
            {
                if (!ReadPlaneHeader(plane))
                    return false;
            }

            // Tiled images count tiles and stripped images count strips; both are treated as the
            // same strip index below.
            uint targetStrip;
            if (tiff.IsTiled())
                targetStrip = (uint)tiff.CurrentTile;
            else
                targetStrip = (uint)tiff.CurrentStrip;

            if (decoderActive)
            {
                // The decompressor only moves forward, so a different plane or a target behind
                // nextStrip means the session must be closed and restarted.
                if (activePlane != plane || nextStrip > targetStrip)
                {
                    if (decompressorActive)
                        EndDecompression();

                    decoderActive = false;
                }
            }

            if (!decoderActive)
            {
                currentPlane = (byte)plane;
                activePlane = plane;
                // Strip numbering runs across planes, so a plane's first strip is plane times
                // StripsPerImage; for example plane 1 with 10 strips per image starts at 10, and a
                // target of 13 then skips 3 strips.
                nextStrip = (uint)(plane * tiff.Directory.StripsPerImage);

                // The input cursor is kept only when its next strip, minus the adjustment, matches
                // the plane's stored start; otherwise source, offset and counts are reloaded from
                // that plane and the buffer position is reset.
                if (!inputPositionValid || inputNextStrip - inputStripAdjust != planeStates[plane].NextStrip)
                {
                    inputSource = planeStates[plane].Source;
                    inputFileOffset = planeStates[plane].FileOffset;
                    inputNextStrip = planeStates[plane].NextStrip;
                    inputStripCount = planeStates[plane].StripCount;
                    inputStripAdjust = 0;
                    inputPositionValid = false;
                    inputBufferPosition = 0;
                }

                if (!StartDecompression())
                    return false;
            }

            // Strips between the session's position and the target are decoded and thrown away,
            // one strip per pass.
            while (nextStrip < targetStrip)
            {
                if (scanlineMode == 0)
                {
                    if (!SkipStripRaw())
                        return false;
                }
                else
                {
                    if (!SkipStripScanlines())
                        return false;
                }

                nextStrip++;
            }

            return true;
        }

        /// <summary>
        /// Chooses the decode path from scanlineMode, which is the same choice the skip loop in
        /// PrepareDecode makes.
        /// </summary>
        private bool DecodeData(byte[] buffer, int offset, int count, short plane)
        {
            if (scanlineMode == 0)
                return DecodeRaw(buffer, offset, count);

            return DecodeScanlines(buffer, offset, count);
        }

        private bool ReportEncodeUnsupported()
        {
            TiffFile.ErrorExt(tiff, tiff.ClientData, StringTable.Get("", 61148), StringTable.Get("", 59398), new object[0]);
            return false;
        }

        /// <summary>
        /// Puts the parent tag methods back on the file before closing any active decompression.
        /// </summary>
        private void CleanupCodec()
        {
            tiff.TagMethods = parentTagMethods;
            if (decompressorActive)
                EndDecompression();
        }

        /// <summary>
        /// Advances past linesPerStrip lines, first using up the lines left in the current buffer
        /// and then reading whole buffers. Example with linesPerBuffer 16 and linesPerStrip 8: from
        /// position 10, 6 lines remain, so the 2 lines still needed come from one new buffer and
        /// the position becomes 2. From position 4, the position simply moves to 12.
        /// </summary>
        private bool SkipStripRaw()
        {
            uint lines = linesPerStrip;
            if (bufferLinePosition != 0)
            {
                if (linesPerBuffer - bufferLinePosition < lines)
                {
                    lines -= linesPerBuffer - bufferLinePosition;
                    bufferLinePosition = 0;
                }
                else
                {
                    bufferLinePosition += lines;
                    // A buffer used up exactly, such as position 8 plus 8 lines reaching 16, wraps
                    // to zero so the next strip starts with a fresh read.
                    if (bufferLinePosition == linesPerBuffer)
                        bufferLinePosition = 0;

                    return true;
                }
            }

            while (lines >= linesPerBuffer)
            {
                // A zero return from ReadRawData is treated as failure and stops the skip.
                if (ReadRawData(subsamplingVertical * IntegerTable.Get(8)) == 0)
                    return false;

                lines -= linesPerBuffer;
            }

            // A partial buffer is still read in full, and bufferLinePosition records how much of
            // it this strip used, so the next strip continues inside it.
            if (lines > 0)
            {
                if (ReadRawData(subsamplingVertical * IntegerTable.Get(8)) == 0)
                    return false;

                bufferLinePosition = lines;
            }

            return true;
        }

        /// <summary>
        /// Reads and discards linesPerStrip scanlines one at a time, returning false on the first
        /// read that yields nothing.
        /// </summary>
        private bool SkipStripScanlines()
        {
            // The scratch line is allocated once, at bytesPerLine bytes, and reused for every
            // skipped line.
            if (lineBuffer == null)
                lineBuffer = new byte[bytesPerLine];

            for (uint i = 0; i < linesPerStrip; i++)
            {
                if (ReadScanlines(lineBuffer, 1) == 0)
                    return false;
            }

            return true;
        }
    }
}
