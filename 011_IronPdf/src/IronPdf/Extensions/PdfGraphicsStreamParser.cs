/*
 * Turns a stream of parser callbacks into content entries and pictures. ReadImageData receives
 * each keyword token and either stores size, scale, extent and picture settings in fields or,
 * depending on the group state, writes the token text out. ReadHeader receives the bytes of the
 * stream and collects picture data in _imageBytes, as raw binary runs or as hex-digit text.
 * ProcessContentStream ends a group: it flushes pending text, turns the collected bytes into an
 * ImageBuilder and adds it to Parameters.Images(). ReadType clears the per-picture fields, so it
 * must run before the tokens of the next picture arrive.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class PdfGraphicsStreamParser : PdfGraphicsStreamCode
    {
        /// <summary>
        /// These name the two states of _readMode: a binary run, where ReadHeader copies raw bytes
        /// until _binaryLength runs out, and text, where it decodes hex characters.
        /// </summary>
        private const Int32 ReadModeBinary = 1;
        private const Int32 ReadModeText = 0;
        /// <summary>
        /// Passed through Numbers.Get to give the _buffer length above which ReadHeader flushes
        /// pending text before it handles the next byte.
        /// </summary>
        private const Int32 MaxBufferLength = 15;
        public const Int32 ModeEnabled = 1;
        public const Int32 ModeDisabled = 0;
        public const Int32 LevelDefault = 3;
        public const Int32 LevelMinimum = 0;
        public const Int32 LevelMaximum = 7;
        public const Int32 LevelMiddle = 5;

        /// <summary>
        /// Counts the bytes still expected in the current binary run. It is set from the binary
        /// keyword's token and counted down by ReadHeader.
        /// </summary>
        private Int64 _binaryLength;
        /// <summary>
        /// These four are set from four separate keyword tokens in ReadImageData and cleared by
        /// ReadType.
        /// </summary>
        private Int32 _pictureValue1;
        private Int32 _pictureValue2;
        private Int32 _pictureValue3;
        private Int32 _pictureValue4;
        /// <summary>
        /// Created on demand by ReadHeader and dropped by ReadType. It receives each decoded hex
        /// character.
        /// </summary>
        private HexTextBuilder _hexText;
        /// <summary>
        /// A null value means no picture bytes have arrived since the last ProcessContentStream.
        /// That method hands the bytes to ParseImageData and then sets this field back to null.
        /// </summary>
        private MemoryStream _imageBytes;
        /// <summary>
        /// Raw token values for the target size and the scale. ParseImageData divides them before
        /// resizing, and a zero scale on either axis skips the second resize.
        /// </summary>
        private Int64 _targetHeight;
        private Int64 _targetWidth;
        private Int64 _scaleY;
        private Int64 _scaleX;
        private Int32 _mode;
        private Int32 _readMode;
        /// <summary>
        /// Text waiting to be written as a content entry. FlushBuffer adds it to
        /// Parameters.ContentData().
        /// </summary>
        private StringBuilder _buffer = new StringBuilder();
        /// <summary>
        /// Collects hex characters until the count reaches Numbers.Get(2). After each attempt
        /// ReadHeader replaces it with an empty builder, not with this starting content.
        /// </summary>
        private StringBuilder _hexDigits = new StringBuilder(Texts.Get(0));
        /// <summary>
        /// The default extents passed to SetExtent. ReadType restores the same defaults for each
        /// new picture.
        /// </summary>
        private Int32 _extentX = Numbers.Get(40);
        private Int32 _extentY = Numbers.Get(40);
        /// <summary>
        /// Passes a null context to the base class.
        /// </summary>
        public PdfGraphicsStreamParser() : base((PdfGraphicsStreamContext)null)
        {
        }
        public PdfGraphicsStreamParser(PdfGraphicsStreamContext context) : base(context) { }
        /// <summary>
        /// Builds one image from everything collected since the last group ended. It returns the
        /// same flag as the other handlers, whether or not an image was made.
        /// </summary>
        private Boolean ParseImageData()
        {
            ImageBuilder image = null;

            try
            {
                // A decode failure is swallowed. It leaves image null, so no image is added, but
                // the read mode is still reset below.
                image = ImageBuilder.FromBytes(_imageBytes.ToArray());
            }
            catch
            {
            }
            if (image != null)
            {
                // Both the target size and the scale are divided by the same divisor before
                // resizing. The scale resize runs second, only when the scale was set, so it is
                // applied to the result of the first resize.
                image.Resize(_targetWidth / Numbers.GetLong(118), _targetHeight / Numbers.GetLong(118));
                if (_scaleX != 0L && _scaleY != 0L)
                    image.Resize(_scaleX / Numbers.GetLong(118), _scaleY / Numbers.GetLong(118));
                // Either the default extents or values from the extent keywords.
                image.SetExtent(_extentX, _extentY);
                try
                {
                    // Each group check that passes adds the image once. A failure while adding is
                    // swallowed, so the read mode reset below still runs.
                    if (Parameters.IsPrimaryGroup())
                        Parameters.Images().Add(image);
                    if (Parameters.IsSecondaryGroup())
                        Parameters.Images().Add(image);
                }
                catch
                {
                }
            }
            // Returns _readMode to the value ReadType also uses, so a binary run cut short does
            // not carry into the next picture.
            _readMode = Numbers.Get(0);
            return Numbers.Get(1) != 0;
        }
        private void FlushBuffer() => FlushBuffer(_buffer.ToString());
        /// <summary>
        /// Writes the pending header entry the first time it is needed and clears IsPending, so the
        /// header is emitted only once.
        /// </summary>
        private void FlushBuffer(String s)
        {
            if (Parameters.Header().IsPending)
            {
                Parameters.ContentData().Add(new PdfStreamBuilder(Texts.Get(272520)));
                Parameters.Header().IsPending = Numbers.Get(0) != 0;
            }
            // An empty string adds nothing. A pending header is still written first.
            if (s.Length <= Numbers.Get(0))
                return;
            Parameters.ContentData().Add(new PdfStreamBuilder(s));
        }
        /// <summary>
        /// Flushes pending text, and only in the primary group.
        /// </summary>
        public override Boolean OffsetValue()
        {
            if (Parameters.IsPrimaryGroup() && _buffer.Length > Numbers.Get(0))
            {
                FlushBuffer();
            }

            return Numbers.Get(1) != 0;
        }
        /// <summary>
        /// Handles one byte or character of the stream. The read mode decides whether it is copied
        /// raw into the picture bytes or gathered as a hex digit.
        /// </summary>
        public override Boolean ReadHeader(Int32 value)
        {
            // Keeps _buffer from growing past the limit before more picture data is handled.
            if (Parameters.IsPrimaryGroup() && _buffer.Length > Numbers.Get(MaxBufferLength))
            {
                FlushBuffer();
            }

            if (_hexText == null)
                _hexText = new HexTextBuilder();

            // A nonzero mode other than Numbers.Get(1) consumes the byte and stores nothing.
            Int32 readMode = _readMode;

            if (readMode != 0)
            {
                if (readMode == Numbers.Get(1))
                {
                    // The byte stream is created on the first byte, so it stays null until picture
                    // data actually arrives; the image steps elsewhere check for null to tell
                    // whether any picture bytes were collected.
                    if (_imageBytes == null)
                        _imageBytes = new MemoryStream();

                    _imageBytes.WriteByte((Byte)value);
                    // The mode switches back only when the counter lands exactly on zero. A run
                    // whose count never reaches zero keeps the binary mode until ReadType or
                    // ParseImageData resets it.
                    _binaryLength -= Numbers.Get(1);

                    if (_binaryLength == 0L)
                        _readMode = Numbers.Get(0);
                }

                return Numbers.Get(1) != 0;
            }

            _hexDigits.Append((Char)value);

            // Until enough characters have gathered, the character is only stored and the call
            // returns.
            if (_hexDigits.Length != Numbers.Get(2))
                return Numbers.Get(1) != 0;

            try
            {
                // Parses the gathered characters with the NumberStyles value from
                // Numbers.Get(568). An unparsable group throws, the catch swallows it, and that
                // group is dropped.
                Int32 hexByte = Int32.Parse(_hexDigits.ToString(), (NumberStyles)Numbers.Get(568));
                // The decoded value goes both to the hex text and to the picture bytes.
                _hexText.Append((Char)hexByte);
                if (_imageBytes == null)
                    _imageBytes = new MemoryStream();
                _imageBytes.WriteByte((Byte)hexByte);
            }
            catch
            {
            }
            // Runs whether or not the parse succeeded, so one bad group cannot block the digits
            // that follow.
            _hexDigits = new StringBuilder();

            return Numbers.Get(1) != 0;
        }
        /// <summary>
        /// Ends a group and returns the same flag on every path. The primary group flushes its
        /// text, builds any collected picture and writes the closing entry. The secondary group
        /// only builds the picture.
        /// </summary>
        public override Boolean ProcessContentStream()
        {
            // The base class check runs before the group tests; its result is not used here.
            IsLastGroup();

            if (Parameters.IsPrimaryGroup())
            {
                if (_buffer.Length > Numbers.Get(0))
                    FlushBuffer();

                if (_imageBytes != null)
                {
                    ParseImageData();
                    // Clearing the bytes makes the next picture start with a fresh stream instead
                    // of adding onto this one.
                    _imageBytes = null;
                }
                // Written after the image is built, so the closing entry follows this group's
                // text.
                FlushBuffer(Texts.Get(272522));
                return Numbers.Get(1) != 0;
            }

            // Outside both groups nothing is done.
            if (!Parameters.IsSecondaryGroup())
                return Numbers.Get(1) != 0;

            if (_imageBytes != null)
            {
                ParseImageData();
                _imageBytes = null;
            }

            return Numbers.Get(1) != 0;
        }
        /// <summary>
        /// Classifies one keyword token. handled tells the caller whether the token was consumed.
        /// When skipped is set, the method returns early without the group-state switch. The
        /// keyword tests are separate ifs, so every test runs and each match updates the fields in
        /// turn.
        /// </summary>
        public override Boolean ReadImageData(PdfStreamToken token)
        {
            Boolean on = Numbers.Get(1) != 0;
            Boolean handled = Numbers.Get(0) != 0;
            Boolean skipped = Numbers.Get(0) != 0;

            if (Parameters.IsPrimaryGroup())
            {
                // skipped takes the value of on before any keyword is tested. So, whenever on is
                // true, a primary-group token returns handled directly and never reaches the
                // switch below.
                skipped = on;

                if (token.Keyword.Equals(Texts.Get(272516)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272636)))
                {
                    skipped = on;
                    Parameters.SkipGroup();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272625)))
                {
                    skipped = on;
                    Parameters.SkipGroup();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272617)))
                {
                    skipped = on;
                    Parameters.SkipGroup();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272609)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272604)))
                {
                    handled = on;
                    // These keywords set shutUpListening, and only the primary branch sets it. The
                    // secondary branch marks the same keywords handled without changing it.
                    shutUpListening = Numbers.Get(0);
                }
                if (token.Keyword.Equals(Texts.Get(272596)))
                {
                    handled = on;
                    shutUpListening = Numbers.Get(2);
                }
                if (token.Keyword.Equals(Texts.Get(272588)))
                {
                    handled = on;
                    shutUpListening = Numbers.Get(1);
                }
                if (token.Keyword.Equals(Texts.Get(272583)))
                {
                    handled = on;
                    shutUpListening = Numbers.Get(0);
                }
                if (token.Keyword.Equals(Texts.Get(272703)))
                {
                    handled = on;
                    shutUpListening = Numbers.Get(0);
                }
                if (token.Keyword.Equals(Texts.Get(272688)))
                {
                    handled = on;
                    shutUpListening = Numbers.Get(32);
                }
                if (token.Keyword.Equals(Texts.Get(272682)))
                {
                    handled = on;
                    shutUpListening = Numbers.Get(0);
                }
                if (token.Keyword.Equals(Texts.Get(272669)))
                {
                    handled = on;
                    shutUpListening = Numbers.Get(13);
                }
                if (token.Keyword.Equals(Texts.Get(272661)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272648)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272642)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272752)))
                {
                    // Only stored here. ParseImageData uses it later, when the group ends.
                    _scaleX = token.LongValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272751)))
                {
                    _scaleY = token.LongValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272746)))
                {
                    _targetWidth = token.LongValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272733)))
                {
                    _targetHeight = token.LongValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272724)))
                {
                    _extentX = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272718)))
                {
                    _extentY = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272704)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272617)))
                {
                    skipped = on;
                    Parameters.SkipGroup();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272826)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272819)))
                {
                    _pictureValue4 = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272810)))
                {
                    _pictureValue1 = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272797)))
                {
                    _pictureValue2 = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272788)))
                {
                    _pictureValue3 = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272783)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272772)))
                    handled = on;
                // The binary keyword records the announced length and tells the reader to skip
                // that many bytes; the secondary branch does the same.
                if (token.Keyword.Equals(Texts.Get(272893)))
                {
                    _readMode = Numbers.Get(1);
                    _binaryLength = token.LongValue();
                    Parameters.SkipBinary(_binaryLength);
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272889)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272625)))
                {
                    skipped = on;
                    Parameters.SkipGroup();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272881)))
                    handled = on;
            }

            // This mirrors the primary branch for the secondary group, except that it leaves
            // shutUpListening alone and does not set skipped at its start. A token can therefore
            // fall through to the switch when no skipping keyword matched.
            if (Parameters.IsSecondaryGroup())
            {
                if (token.Keyword.Equals(Texts.Get(272516)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272636)))
                {
                    skipped = on;
                    Parameters.SkipGroup();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272625)))
                {
                    handled = on;
                    Parameters.SkipGroup();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272609)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272604)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272596)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272588)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272583)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272703)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272688)))
                {
                    skipped = on;
                    Parameters.SkipGroup();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272682)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272669)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272661)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272648)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272642)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272752)))
                {
                    _scaleX = token.LongValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272751)))
                {
                    _scaleY = token.LongValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272746)))
                {
                    _targetWidth = token.LongValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272733)))
                {
                    _targetHeight = token.LongValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272724)))
                {
                    _extentX = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272718)))
                {
                    _extentY = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272704)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272617)))
                {
                    skipped = on;
                    Parameters.SkipGroup();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272826)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272819)))
                {
                    _pictureValue4 = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272810)))
                {
                    _pictureValue1 = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272797)))
                {
                    _pictureValue2 = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272788)))
                {
                    _pictureValue3 = token.IntValue();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272783)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272772)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272893)))
                {
                    _readMode = Numbers.Get(1);
                    _binaryLength = token.LongValue();
                    Parameters.SkipBinary(_binaryLength);
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272889)))
                    handled = on;
                if (token.Keyword.Equals(Texts.Get(272625)))
                {
                    skipped = on;
                    Parameters.SkipGroup();
                    handled = on;
                }
                if (token.Keyword.Equals(Texts.Get(272881)))
                    handled = on;
            }

            // A token that skipped a group is not written to the output.
            if (skipped)
                return handled;

            // States 0 and 1 flush pending text and then write the token's own text as a separate
            // entry. State 2 consumes the token without output. Any other state reports the token
            // as not handled.
            switch (Parameters.GroupState())
            {
                case 0:
                case 1:
                    FlushBuffer();
                    FlushBuffer(token.ToString());
                    handled = on;
                    break;
                case 2:
                    handled = on;
                    break;
                default:
                    handled = Numbers.Get(0) != 0;
                    break;
            }

            return handled;
        }
        /// <summary>
        /// Resets the group state in the base class. The results of the two group checks after it
        /// are not used.
        /// </summary>
        public override Boolean BeginText()
        {
            ResetGroup();
            Parameters.IsPrimaryGroup();
            Parameters.IsSecondaryGroup();
            return Numbers.Get(1) != 0;
        }
        public override Boolean YesNoCancelValue()
        {
            if (Parameters.IsPrimaryGroup() && _buffer.Length > Numbers.Get(0))
            {
                FlushBuffer();
            }

            return Numbers.Get(1) != 0;
        }
        /// <summary>
        /// Clears the per-picture fields and restores the default extents. It does not touch
        /// _imageBytes, _hexDigits or _mode, so these keep their values across a call.
        /// </summary>
        public override void ReadType()
        {
            _buffer = new StringBuilder();
            _readMode = Numbers.Get(0);
            _binaryLength = Numbers.Get(0);
            _scaleY = Numbers.Get(0);
            _scaleX = Numbers.Get(0);
            _pictureValue2 = Numbers.Get(0);
            _targetWidth = Numbers.Get(0);
            _targetHeight = Numbers.Get(0);
            _hexText = null;
            _extentX = Numbers.Get(40);
            _extentY = Numbers.Get(40);
            _pictureValue1 = Numbers.Get(0);
            _pictureValue3 = Numbers.Get(0);
            _pictureValue4 = Numbers.Get(0);
        }
        /// <summary>
        /// Stores its value in _mode. Only ReadImageData can set it, through the primary-group
        /// keywords.
        /// </summary>
        public int shutUpListening { get => _mode; private set => _mode = value; }
    }
}
