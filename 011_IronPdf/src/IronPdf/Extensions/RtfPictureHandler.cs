/*
 * Collects picture bytes and layout settings from converter callbacks and turns them into a
 * PictureElement. Keyword callbacks record sizes, goal sizes, scales, crop values and the data
 * mode. Character callbacks then fill a MemoryStream, either from groups of hex digits or from a
 * counted run of raw bytes. When the destination ends, the stream is decoded, sized and scaled,
 * and added to the converter's current container. Buffered text goes to the converter's output
 * through WriteText. Nearly every callback checks IsPrimaryTarget and IsSecondaryTarget and
 * behaves differently for each.
 */
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Fields keep their values between callbacks. pictureData is created lazily on the first data
    /// byte and set back to null after each write, so one instance can gather several pictures in
    /// turn.
    /// </summary>
    internal class RtfPictureHandler : RtfHandler
    {
        /// <summary>
        /// DataModeHex and DataModeBinary match the two literal cases, 0 and 1, of the dataMode
        /// switch in OnCharacter.
        /// </summary>
        public const int ImageTypeNone = 0,
                         ImageTypeA = 3,
                         ImageTypeB = 5,
                         ImageTypeC = 7,
                         DataModeHex = 0,
                         DataModeBinary = 1;
        private const int StateNone = 0,
                          StateActive = 1,
                          StateMask = 15;
        /// <summary>
        /// Created lazily by OnCharacter and dropped by Reset; each parsed hex value is appended to
        /// it as a char, alongside the byte written to pictureData.
        /// </summary>
        private CharBuffer charBuffer = null;
        /// <summary>
        /// Collects incoming characters in hex mode until it reaches the length tested in
        /// OnCharacter; it is then parsed and replaced with a new builder.
        /// </summary>
        private StringBuilder hexDigits = new StringBuilder(Constants.Int(0));
        private StringBuilder text = new StringBuilder();
        /// <summary>
        /// Only the primary-target branch of OnKeyword records a format; the secondary branch
        /// accepts the same keywords without storing anything here.
        /// </summary>
        private int pictureFormat = Constants.Int(0);
        /// <summary>
        /// Native dimensions taken from keyword parameters; WritePicture divides them by
        /// Constants.Long(49) using truncating long division.
        /// </summary>
        private long pictureWidth = Constants.Int(0);
        private long pictureHeight = Constants.Int(0);
        /// <summary>
        /// Goal dimensions. WritePicture applies them in a second SetSize call after the native
        /// size, so they are the size passed last.
        /// </summary>
        private long goalWidth = Constants.Int(0);
        private long goalHeight = Constants.Int(0);
        /// <summary>
        /// Both scale fields start from the same expression that Reset restores, so a reused
        /// handler starts each picture with matching defaults.
        /// </summary>
        private int scaleX = Constants.Int(57);
        private int scaleY = Constants.Int(57);
        /// <summary>
        /// Crop values come from keyword parameters and Reset sets them back to the initializer
        /// value.
        /// </summary>
        private int cropLeft = Constants.Int(0);
        private int cropTop = Constants.Int(0);
        private int cropRight = Constants.Int(0);
        private int cropBottom = Constants.Int(0);
        /// <summary>
        /// Selects how OnCharacter treats each character: case 0 collects hex digits, case 1 writes
        /// the character straight to pictureData.
        /// </summary>
        private int dataMode = Constants.Int(0);
        /// <summary>
        /// Count of raw bytes still expected; it is set from the keyword parameter, passed to
        /// Converter.ReadBinary, and decreased per byte in OnCharacter.
        /// </summary>
        private long binaryLength = Constants.Int(0);
        /// <summary>
        /// Stays null until the first data byte arrives, so OnDestinationEnd only writes a picture
        /// when some data was actually collected.
        /// </summary>
        private MemoryStream pictureData = null;

        /// <summary>
        /// The cast pins down which base constructor overload receives the null converter.
        /// </summary>
        public RtfPictureHandler()
            : base((RtfConverter)null)
        {
        }

        public RtfPictureHandler(RtfConverter converter)
            : base(converter)
        {
        }

        /// <summary>
        /// Flushes buffered text before a nested group opens, so it is written ahead of anything
        /// that group produces. This happens only for the primary target.
        /// </summary>
        public override bool OnGroupStart()
        {
            if (Converter.IsPrimaryTarget() && text.Length > Constants.Int(0))
                FlushText();
            return Constants.Int(2) != 0;
        }

        /// <summary>
        /// The primary-target path returns early, so when both target checks would hold, the
        /// secondary branch below never runs. Only the primary path flushes text and appends the
        /// trailing decoded string.
        /// </summary>
        public override bool OnDestinationEnd()
        {
            CloseDestination();
            if (Converter.IsPrimaryTarget())
            {
                if (text.Length > Constants.Int(0))
                    FlushText();
                if (pictureData != null)
                {
                    WritePicture();
                    // Clearing the stream makes the next picture start fresh and keeps a later
                    // destination end from writing the same bytes again.
                    pictureData = null;
                }
                // Goes through WriteText after the picture, so a pending prefix is emitted before
                // this string.
                WriteText(StringDecoder.Decode("", 60923));
                return Constants.Int(2) != 0;
            }

            if (Converter.IsSecondaryTarget() && pictureData != null)
            {
                WritePicture();
                pictureData = null;
            }
            return Constants.Int(2) != 0;
        }

        /// <summary>
        /// Decodes the collected bytes into a PictureElement. A decoding failure is swallowed and
        /// leaves picture null, so nothing is added, but dataMode is still restored below.
        /// </summary>
        private bool WritePicture()
        {
            PictureElement picture = null;
            try
            {
                // ToArray returns the whole stream contents whatever the current position is.
                picture = PictureElement.FromBytes(pictureData.ToArray());
            }
            catch
            {
            }

            if (picture != null)
            {
                // Both calls use integer long division, so any remainder is dropped. The goal size
                // applied on the next line is the one set last.
                picture.SetSize(pictureWidth / Constants.Long(49), pictureHeight / Constants.Long(49));
                picture.SetSize(goalWidth / Constants.Long(49), goalHeight / Constants.Long(49));
                picture.SetScale(scaleX, scaleY);
                // Exceptions from adding to the container are swallowed, so a failed insert does
                // not stop the conversion.
                try
                {
                    if (Converter.IsPrimaryTarget())
                    {
                        ElementContainer container = Converter.CurrentContainer();
                        container.Add(picture);
                    }

                    // This check is independent of the primary one above, so when both targets
                    // hold, the same element is added twice.
                    if (Converter.IsSecondaryTarget()) Converter.CurrentContainer().Add(picture);
                }
                catch
                {
                }
            }

            // Uses the same expression as the field initializer and Reset, so the next picture's
            // data is read in the same mode as the first.
            dataMode = Constants.Int(0);
            return Constants.Int(2) != 0;
        }

        /// <summary>
        /// Only closes the group; pending text and any collected picture bytes are not written at
        /// document end.
        /// </summary>
        public override bool OnDocumentEnd()
        {
            CloseGroup();
            Converter.IsPrimaryTarget();
            Converter.IsSecondaryTarget();
            return Constants.Int(2) != 0;
        }

        /// <summary>
        /// Flushes buffered primary-target text at group close, mirroring OnGroupStart.
        /// </summary>
        public override bool OnGroupEnd()
        {
            if (Converter.IsPrimaryTarget() && text.Length > Constants.Int(0))
                FlushText();
            return Constants.Int(2) != 0;
        }

        /// <summary>
        /// First flushes buffered text once it exceeds the length from Constants.Int(18), then
        /// routes the character by dataMode. It returns the same value for every input.
        /// </summary>
        public override bool OnCharacter(int abcl)
        {
            if (Converter.IsPrimaryTarget() && text.Length > Constants.Int(18))
                FlushText();

            if (charBuffer == null) charBuffer = new CharBuffer();
            switch (dataMode)
            {
                case 0:
                    {
                        // The (char) cast keeps only the low 16 bits of the int passed in.
                        hexDigits.Append((char)abcl);
                        if (hexDigits.Length != Constants.Int(5))
                            break;

                        try
                        {
                            // The NumberStyles value comes from Constants.Int(568). The (byte)
                            // cast below keeps the low 8 bits, so a parsed 0x1FF would be written
                            // as 0xFF.
                            int parsed = int.Parse(hexDigits.ToString(), (NumberStyles)Constants.Int(568));
                            charBuffer.Append((char)parsed);
                            if (pictureData == null) pictureData = new MemoryStream();
                            pictureData.WriteByte((byte)parsed);
                        }
                        catch
                        {
                        }

                        // The builder is replaced whether or not parsing succeeded, so one bad
                        // digit group is dropped instead of blocking all later ones.
                        hexDigits = new StringBuilder();
                        break;
                    }
                case 1:
                    {
                        if (pictureData == null) pictureData = new MemoryStream();
                        // Raw mode bypasses hex parsing. binaryLength is decreased per byte, and
                        // dataMode leaves this case only when the count reaches exactly zero.
                        pictureData.WriteByte((byte)abcl);
                        binaryLength -= Constants.Int(2);
                        if (binaryLength == Constants.Int(0)) dataMode = Constants.Int(0);
                        break;
                    }
            }

            return Constants.Int(2) != 0;
        }

        /// <summary>
        /// Compares the keyword against a fixed set of decoded strings. These are separate if
        /// statements rather than else-if, so every comparison runs and each matching branch takes
        /// effect. Matches set handled, and may store a parameter or call SkipGroup.
        /// </summary>
        public override bool OnKeyword(RtfToken abcu)
        {
            bool handled = Constants.Int(0) != 0;
            bool consumed = Constants.Int(0) != 0;
            if (Converter.IsPrimaryTarget())
            {
                // Setting consumed here means every primary-target keyword returns straight away
                // with handled, bypassing the unknown-keyword fallback below.
                consumed = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閜銘靿闉禦", 62680))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閑銬靳闗禈", 61340))) { consumed = Constants.Int(2) != 0; Converter.SkipGroup(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銔靵闗禂", 62282))) { consumed = Constants.Int(2) != 0; Converter.SkipGroup(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銔靲闀禂", 60231))) { consumed = Constants.Int(2) != 0; Converter.SkipGroup(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銍靵閝禦", 63416))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閍銆鞿閘祁", 59818))) { handled = Constants.Int(2) != 0; pictureFormat = Constants.Int(0); }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閕銆靲闇祅", 62538))) { handled = Constants.Int(2) != 0; pictureFormat = Constants.Int(5); }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銆鞿鞉禌", 58494))) { handled = Constants.Int(2) != 0; pictureFormat = Constants.Int(2); }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銆鞿鞒禎", 58477))) { handled = Constants.Int(2) != 0; pictureFormat = Constants.Int(0); }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銄鞿鞛禓", 59481))) { handled = Constants.Int(2) != 0; pictureFormat = Constants.Int(0); }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銄鞿鞚禧", 59867))) { handled = Constants.Int(2) != 0; pictureFormat = Constants.Int(34); }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閐銄鞿鞃禨", 57773))) { handled = Constants.Int(2) != 0; pictureFormat = Constants.Int(0); }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閚銄鞝鞠禚", 57406))) { handled = Constants.Int(2) != 0; pictureFormat = Constants.Int(1); }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閗銌鞿鞉禣", 62597))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閍銌鞹鞂禖", 63673))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銆鞲鞗禎", 57946))) handled = Constants.Int(2) != 0;
                // Sizes are read with LongParameter while scale and crop values use IntParameter,
                // matching the field types.
                if (abcu.Keyword.Equals(StringDecoder.Decode("閘銌鞺鞉禝", 62457))) { pictureWidth = abcu.LongParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銌鞲鞏禓", 59684))) { pictureHeight = abcu.LongParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閜銌鞮鞂禅", 58819))) { goalWidth = abcu.LongParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銇鞴鞙禈", 61266))) { goalHeight = abcu.LongParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閑銇鞻鞔禛", 59280))) { scaleX = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閑銇鞺鞍禜", 61751))) { scaleY = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閜銇鞺鞂禖", 62685))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銍靵閝禦", 60231))) { consumed = Constants.Int(2) != 0; Converter.SkipGroup(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閙銌鞳鞒禙", 62995))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閕銇鞸鞛禐", 60886))) { cropLeft = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銇鞴鞙禈", 58842))) { cropTop = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銍鞷鞔禚", 62849))) { cropRight = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閙銆鞺鞇禖", 58955))) { cropBottom = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閜銁鞺鞇禠", 63528))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閘銌鞺鞉禝", 61839))) handled = Constants.Int(2) != 0;
                // Switches the data mode and hands the parameter count to Converter.ReadBinary,
                // which keeps it in binaryLength for OnCharacter to count down.
                if (abcu.Keyword.Equals(StringDecoder.Decode("間銁鞿鞞禝", 58584)))
                {
                    dataMode = Constants.Int(2);
                    binaryLength = abcu.LongParameter();
                    Converter.ReadBinary(binaryLength);
                    handled = Constants.Int(2) != 0;
                }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閘銄鞓鞙禛", 60472))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銍靵閝禦", 62282))) { consumed = Constants.Int(2) != 0; Converter.SkipGroup(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閜銌鞲鞏禠", 59207))) handled = Constants.Int(2) != 0;
            }

            // In this branch consumed is set only on the skip-group matches. Any other keyword,
            // matched or not, goes on to the UnknownKeywordMode switch.
            if (Converter.IsSecondaryTarget())
            {
                if (abcu.Keyword.Equals(StringDecoder.Decode("閜銘靿闉禦", 62680))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閑銬靳闗禈", 61340))) { consumed = Constants.Int(2) != 0; Converter.SkipGroup(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銍靵閝禦", 62282))) { handled = Constants.Int(2) != 0; Converter.SkipGroup(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銔靲闀禂", 63416))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閍銆鞿閘祁", 59818))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閕銆靲闇祅", 62538))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銆鞿鞉禌", 58494))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銆鞿鞒禎", 58477))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銄鞿鞛禓", 59481))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銄鞿鞚禧", 59867))) { consumed = Constants.Int(2) != 0; Converter.SkipGroup(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閐銄鞿鞃禨", 57773))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閚銄鞝鞠禚", 57406))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閗銌鞿鞉禣", 62597))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閍銌鞹鞂禖", 63673))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銆鞲鞗禎", 57946))) handled = Constants.Int(2) != 0;
                // The size, scale and crop parameters are stored just as in the primary branch, so
                // WritePicture sees the same values for either target.
                if (abcu.Keyword.Equals(StringDecoder.Decode("閘銌鞺鞉禝", 62457))) { pictureWidth = abcu.LongParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閝銌鞲鞏禓", 59684))) { pictureHeight = abcu.LongParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閜銌鞮鞂禅", 58819))) { goalWidth = abcu.LongParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銇鞴鞙禈", 61266))) { goalHeight = abcu.LongParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閑銇鞻鞔禛", 59280))) { scaleX = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閑銇鞺鞍禜", 61751))) { scaleY = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閜銇鞺鞂禖", 62685))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銍靵閝禦", 60231))) { consumed = Constants.Int(2) != 0; Converter.SkipGroup(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閙銌鞳鞒禙", 62995))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閕銇鞸鞛禐", 60886))) { cropLeft = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銇鞴鞙禈", 58842))) { cropTop = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銍鞷鞔禚", 62849))) { cropRight = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閙銆鞺鞇禖", 58955))) { cropBottom = abcu.IntParameter(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閜銁鞺鞇禠", 63528))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閘銌鞺鞉禝", 61839))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("間銁鞿鞞禝", 58584))) { dataMode = Constants.Int(2); binaryLength = abcu.LongParameter(); Converter.ReadBinary(binaryLength); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閘銄鞓鞙禛", 60472))) handled = Constants.Int(2) != 0;
                if (abcu.Keyword.Equals(StringDecoder.Decode("閏銍靵閝禦", 62282))) { consumed = Constants.Int(2) != 0; Converter.SkipGroup(); handled = Constants.Int(2) != 0; }
                if (abcu.Keyword.Equals(StringDecoder.Decode("閜銌鞲鞏禠", 59207))) handled = Constants.Int(2) != 0;
            }

            // Consumed keywords return handled as it stands and skip the fallback handling.
            if (consumed)
                return handled;

            // Modes 0 and 1 flush the buffer and write the token's own text into the output. Mode
            // 2 swallows the keyword. Any other mode sets handled back to its initial value.
            switch (Converter.UnknownKeywordMode())
            {
                case 0:
                case 1:
                    FlushText();
                    WriteText(abcu.ToString());
                    handled = Constants.Int(2) != 0;
                    break;
                case 2:
                    handled = Constants.Int(2) != 0;
                    break;
                default:
                    handled = Constants.Int(0) != 0;
                    break;
            }

            return handled;
        }

        /// <summary>
        /// Restores the recorded settings for reuse. pictureFormat, hexDigits and pictureData keep
        /// their current values.
        /// </summary>
        public override void Reset()
        {
            text = new StringBuilder();
            goalHeight = Constants.Int(0);
            pictureWidth = Constants.Int(0);
            cropBottom = Constants.Int(0);
            charBuffer = null;
            scaleX = Constants.Int(57);
            pictureHeight = Constants.Int(0);
            cropRight = Constants.Int(0);
            cropLeft = Constants.Int(0);
            dataMode = Constants.Int(0);
            scaleY = Constants.Int(57);
            binaryLength = Constants.Int(0);
            goalWidth = Constants.Int(0);
            cropTop = Constants.Int(0);
        }

        /// <summary>
        /// Routes the buffered text through WriteText so the pending-prefix rule applies to it too.
        /// </summary>
        private void FlushText() => WriteText(text.ToString());

        /// <summary>
        /// If PendingPrefix is set, adds one prefix element and clears the flag before the text.
        /// For example, WriteText("") with the flag set adds only the prefix element, while with
        /// the flag clear it adds nothing.
        /// </summary>
        private void WriteText(string otx)
        {
            if (Converter.State().PendingPrefix)
            {
                Converter.Output().Add(new TextElement(StringDecoder.Decode("", 62293)));
                Converter.State().PendingPrefix = Constants.Int(0) != 0;
            }

            // Empty strings are skipped so no empty TextElement is added.
            if (otx.Length > Constants.Int(0))
                Converter.Output().Add(new TextElement(otx));
        }
    }
}
