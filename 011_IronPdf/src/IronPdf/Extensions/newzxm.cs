/*
 * Collects the image data of one input group and turns it into an image object, while also passing
 * group text on when a mode calls for it. Keyword callbacks record size, extent and sizing values
 * and can switch character reading from hex-digit decoding to a counted run of raw bytes.
 * Character callbacks put the decoded or raw bytes into one memory stream. The end-of-group
 * callback builds an image from that stream, scales it by the recorded sizing mode and hands it to
 * kptmfp.ymc(). The kptmfp predicates ymm() and ymk() decide which keywords are handled here and
 * whether text and a trailing space are emitted, so a count keyword has to arrive before its raw
 * bytes and the group end has to come last.
 */
namespace IronPdf.Extensions
{
    using System.Globalization;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Overrides five newzxe callbacks; the parameterless constructor passes null to the base
    /// constructor in place of a newzwv.
    /// </summary>
    internal class newzxm : newzxe
    {
        private const int ValueOn = 1;
        private const int ValueOff = 0;
        /// <summary>
        /// xhkqot flushes pending text before handling a character once the buffer holds at least
        /// this many characters, for example 15 or more.
        /// </summary>
        private const int TextFlushLength = 15;
        public const int kptmhm = 1;
        public const int kptmhn = 0;
        public const int kptmho = 3;
        public const int kptmhp = 0;
        public const int kptmhq = 7;
        public const int kptmhr = 5;

        /// <summary>
        /// Number of raw bytes still to copy in counted binary mode; it is set by keyword 58779 and
        /// lowered by one for each byte.
        /// </summary>
        private long remainingBytes;

        private int settingA;
        private int settingB;
        private int settingC;
        private int settingD;

        /// <summary>
        /// Created on the first character received, and from then on it gets each decoded hex value
        /// as a char.
        /// </summary>
        private newzzv textBuffer;
        /// <summary>
        /// Holds the image bytes from both reading modes; it stays null until the first byte, and
        /// xhkqou sets it back to null after ReadImage so the next group starts a new stream.
        /// </summary>
        private MemoryStream imageBytes;

        /// <summary>
        /// These values come from keywords as longs and are divided by 118 in ReadImage for the two
        /// scaling cases.
        /// </summary>
        private long sizeBY;
        private long sizeBX;
        private long sizeAY;
        private long sizeAX;
        /// <summary>
        /// Backing field for pkkvpf; ReadImage compares it with enmge members to choose a scaling
        /// step.
        /// </summary>
        private int sizingMode;
        /// <summary>
        /// Holds an enmgg value: kptmis means hex-digit groups are decoded, and kptmit means
        /// characters are copied as raw bytes.
        /// </summary>
        private int readState;
        private StringBuilder pendingText = new StringBuilder();

        /// <summary>
        /// Gathers characters until five are present; it is then replaced with a new, empty
        /// builder.
        /// </summary>
        private StringBuilder hexDigits = new StringBuilder(0);

        /// <summary>
        /// Stay at 42 unless keywords 59654 and 59794 change them; only the kptmil sizing case
        /// reads them.
        /// </summary>
        private int extentX = 42;
        private int extentY = 42;

        public newzxm() : this(null)
        {
        }

        public newzxm(newzwv moo) : base(moo)
        {
        }

        /// <summary>
        /// Builds an image from the collected bytes, scales it and passes it on; it always returns
        /// true and always puts reading back into hex mode.
        /// </summary>
        private bool ReadImage()
        {
            newzto image = null;
            try
            {
                // If decoding throws, image stays null, so scaling and hand-off are skipped and
                // only the state reset below runs.
                image = newzto.rgiiqe(imageBytes.ToArray());
            }
            catch
            {
                // ignore any errors
            }

            if (image != null)
            {
                // Example: with kptmii and sizeAX 11800, sizeAY 5900, the integer division gives
                // rgiiqz(100, 50); a value under 118 becomes 0.
                switch (sizingMode)
                {
                    case (int) enmge.kptmii:
                        image.rgiiqz(sizeAX / 118, sizeAY / 118);
                        break;
                    case (int) enmge.kptmij:
                        image.rgiiqz(sizeBX / 118, sizeBY / 118);
                        break;
                    case (int) enmge.kptmik:
                        break;
                    case (int) enmge.kptmil:
                        image.rgiird(extentX, extentY);
                        break;
                    default:
                        break;
                }

                try
                {
                    // The two checks are independent, so when both predicates are true the same
                    // image is passed to yxqnge twice.
                    if (kptmfp.ymm())
                    {
                        kptmfp.ymc().yxqnge(image);
                    }

                    if (kptmfp.ymk())
                    {
                        kptmfp.ymc().yxqnge(image);
                    }
                }
                catch
                {
                    // ignore any errors
                }
            }

            // Every later character is treated as hex digits again, even when a binary run ended
            // early.
            readState = (int) enmgg.kptmis;
            return true;
        }

        /// <summary>
        /// Sends the buffer contents through AppendText, so the pending-marker check there runs
        /// even when the buffer is empty.
        /// </summary>
        private void FlushPendingText()
        {
            AppendText(pendingText.ToString());
        }

        /// <summary>
        /// Emits a kptmey.kptmez element first if the ymh().eanvkb flag is set, then clears the
        /// flag so the element comes out only once; text is emitted only if it is non-empty.
        /// </summary>
        private void AppendText(string mop)
        {
            if (kptmfp.ymh().eanvkb)
            {
                kptmfp.ymg().bjrxbn(new newzzc(kptmey.kptmez));
                kptmfp.ymh().eanvkb = false;
            }

            if (mop.Length > 0)
            {
                kptmfp.ymg().bjrxbn(new newzzc(mop));
            }
        }

        /// <summary>
        /// Compares the word's agmgwk with the string that nexayx.ecopfq gives for the numeric id,
        /// using string equality.
        /// </summary>
        private static bool IsKey(newzxp word, int keyId)
        {
            return word.agmgwk.Equals(nexayx.ecopfq("", keyId));
        }

        /// <summary>
        /// Flushes pending text in ymm mode and always reports the callback as handled.
        /// </summary>
        public override bool xhkqos()
        {
            if (kptmfp.ymm() && pendingText.Length > 0)
            {
                FlushPendingText();
            }

            return true;
        }

        /// <summary>
        /// Handles one character code; the meaning of the character depends on readState.
        /// </summary>
        public override bool xhkqot(int vtn)
        {
            if (kptmfp.ymm() && pendingText.Length >= TextFlushLength)
            {
                FlushPendingText();
            }

            if (textBuffer == null)
            {
                textBuffer = new newzzv();
            }

            switch (readState)
            {
                case (int) enmgg.kptmis:
                    // The char cast turns the code into a digit character for the hex group.
                    hexDigits.Append((char)vtn);
                    // Example: the five characters "0004A" parse as hex 0x4A = 74, which goes to
                    // textBuffer as char 74 and to imageBytes as byte 74.
                    if (hexDigits.Length == 5)
                    {
                        try
                        {
                            // Non-hex characters make Parse throw; the catch drops the whole
                            // group, so no byte is written for it.
                            int hexByte = int.Parse(hexDigits.ToString(), NumberStyles.AllowHexSpecifier);
                            textBuffer.putffe((char) hexByte);
                            if (imageBytes == null)
                            {
                                imageBytes = new MemoryStream();
                            }
                            // The byte cast keeps only the low eight bits under default unchecked
                            // arithmetic, so 0x1FF is written as 0xFF.
                            imageBytes.WriteByte((byte) hexByte);
                        }
                        catch
                        {
                            // ignore
                        }

                        // The group is reset after both a successful and a failed parse, so the
                        // next five characters start a new value.
                        hexDigits = new StringBuilder();
                    }

                    break;
                case (int) enmgg.kptmit:
                    if (imageBytes == null)
                    {
                        imageBytes = new MemoryStream();
                    }

                    // collect the bytes for the image
                    imageBytes.WriteByte((byte) vtn);
                    // The mode changes back only when the decrement reaches exactly zero; a count
                    // of 3 returns to hex reading right after the third byte.
                    if (--remainingBytes == 0)
                    {
                        readState = (int) enmgg.kptmis;
                    }

                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Runs at the end of the group: it calls the base ugwbsc first, then finishes the image;
        /// in ymm mode it also flushes text and appends a single space.
        /// </summary>
        public override bool xhkqou()
        {
            ugwbsc();

            if (kptmfp.ymm())
            {
                if (pendingText.Length > 0)
                {
                    FlushPendingText();
                }

                if (imageBytes != null)
                {
                    ReadImage();
                    imageBytes = null;
                }

                AppendText(" ");
                // In ymm mode the method returns here, so the ymk block below runs only when ymm()
                // is false.
                return true;
            }

            if (kptmfp.ymk() && imageBytes != null)
            {
                ReadImage();
                imageBytes = null;
            }

            return true;
        }

        /// <summary>
        /// Handles one control word; mode ymm is tested first and ymk second, and the same word can
        /// be matched in both blocks.
        /// </summary>
        public override bool xhkqov(newzxp vtw)
        {
            bool handled = false;
            bool done = false;

            // In ymm mode done is always true, so the method returns handled and never reaches the
            // fallback switch below.
            if (kptmfp.ymm())
            {
                done = true;

                if (IsKey(vtw, 63533))
                {
                    handled = true;
                }

                if (IsKey(vtw, 62104))
                {
                    kptmfp.ymn();
                    handled = true;
                }

                if (IsKey(vtw, 58715))
                {
                    kptmfp.ymn();
                    handled = true;
                }

                if (IsKey(vtw, 62014))
                {
                    kptmfp.ymn();
                    handled = true;
                }

                if (IsKey(vtw, 60657))
                {
                    handled = true;
                }

                if (IsKey(vtw, 60731))
                {
                    handled = true;
                    // These keywords set the sizing mode through pkkvpf's private setter, using
                    // the enum value that nexayw.uugero returns for the given number.
                    pkkvpf = nexayw.uugero(0);
                }

                if (IsKey(vtw, 57941))
                {
                    handled = true;
                    pkkvpf = nexayw.uugero(5);
                }

                if (IsKey(vtw, 63264))
                {
                    handled = true;
                    pkkvpf = nexayw.uugero(2);
                }

                if (IsKey(vtw, 58088))
                {
                    handled = true;
                    pkkvpf = nexayw.uugero(0);
                }

                if (IsKey(vtw, 62216))
                {
                    handled = true;
                    pkkvpf = nexayw.uugero(0);
                }

                if (IsKey(vtw, 60878))
                {
                    handled = true;
                    pkkvpf = nexayw.uugero(32);
                }

                if (IsKey(vtw, 59891))
                {
                    handled = true;
                    pkkvpf = nexayw.uugero(0);
                }

                if (IsKey(vtw, 60144))
                {
                    handled = true;
                    pkkvpf = nexayw.uugero(1);
                }

                if (IsKey(vtw, 57533))
                {
                    handled = true;
                }

                if (IsKey(vtw, 58065))
                {
                    handled = true;
                }

                if (IsKey(vtw, 60215))
                {
                    handled = true;
                }

                if (IsKey(vtw, 63678))
                {
                    // Size values are read with ynh() as longs, while extents and the four
                    // settings are read with rufjmn() as ints.
                    sizeAX = vtw.ynh();
                    handled = true;
                }

                if (IsKey(vtw, 59742))
                {
                    sizeAY = vtw.ynh();
                    handled = true;
                }

                if (IsKey(vtw, 58343))
                {
                    sizeBX = vtw.ynh();
                    handled = true;
                }

                if (IsKey(vtw, 61624))
                {
                    sizeBY = vtw.ynh();
                    handled = true;
                }

                if (IsKey(vtw, 59654))
                {
                    extentX = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 59794))
                {
                    extentY = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 58583))
                {
                    handled = true;
                }

                if (IsKey(vtw, 62014))
                {
                    kptmfp.ymn();
                    handled = true;
                }

                if (IsKey(vtw, 58839))
                {
                    handled = true;
                }

                if (IsKey(vtw, 57743))
                {
                    settingD = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 60470))
                {
                    settingA = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 59179))
                {
                    settingB = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 60067))
                {
                    settingC = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 62923))
                {
                    handled = true;
                }

                if (IsKey(vtw, 59314))
                {
                    handled = true;
                }

                // Switches to counted binary reading, stores the byte count and reports it to
                // kptmfp.iphlui before any raw byte arrives.
                if (IsKey(vtw, 58779))
                {
                    readState = (int) enmgg.kptmit;
                    remainingBytes = vtw.ynh();
                    kptmfp.iphlui(remainingBytes);
                    handled = true;
                }

                if (IsKey(vtw, 63631))
                {
                    handled = true;
                }

                if (IsKey(vtw, 58715))
                {
                    kptmfp.ymn();
                    handled = true;
                }

                if (IsKey(vtw, 58408))
                {
                    handled = true;
                }
            }

            // In ymk mode the size and setting values are still recorded, but sizing mode is never
            // changed, and done is set only by the keywords that also call kptmfp.ymn().
            if (kptmfp.ymk())
            {
                if (IsKey(vtw, 63533))
                {
                    handled = true;
                }

                if (IsKey(vtw, 62104))
                {
                    done = true;
                    kptmfp.ymn();
                    handled = true;
                }

                if (IsKey(vtw, 58715))
                {
                    kptmfp.ymn();
                    handled = true;
                }

                if (IsKey(vtw, 60657))
                {
                    handled = true;
                }

                if (IsKey(vtw, 60731))
                {
                    handled = true;
                }

                if (IsKey(vtw, 57941))
                {
                    handled = true;
                }

                if (IsKey(vtw, 63264))
                {
                    handled = true;
                }

                if (IsKey(vtw, 58088))
                {
                    handled = true;
                }

                if (IsKey(vtw, 62216))
                {
                    handled = true;
                }

                if (IsKey(vtw, 60878))
                {
                    done = true;
                    kptmfp.ymn();
                    handled = true;
                }

                if (IsKey(vtw, 59891))
                {
                    handled = true;
                }

                if (IsKey(vtw, 60144))
                {
                    handled = true;
                }

                if (IsKey(vtw, 57533))
                {
                    handled = true;
                }

                if (IsKey(vtw, 58065))
                {
                    handled = true;
                }

                if (IsKey(vtw, 60215))
                {
                    handled = true;
                }

                if (IsKey(vtw, 63678))
                {
                    sizeAX = vtw.ynh();
                    handled = true;
                }

                if (IsKey(vtw, 59742))
                {
                    sizeAY = vtw.ynh();
                    handled = true;
                }

                if (IsKey(vtw, 58343))
                {
                    sizeBX = vtw.ynh();
                    handled = true;
                }

                if (IsKey(vtw, 61624))
                {
                    sizeBY = vtw.ynh();
                    handled = true;
                }

                if (IsKey(vtw, 59654))
                {
                    extentX = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 59794))
                {
                    extentY = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 58583))
                {
                    handled = true;
                }

                if (IsKey(vtw, 62014))
                {
                    done = true;
                    kptmfp.ymn();
                    handled = true;
                }

                if (IsKey(vtw, 58839))
                {
                    handled = true;
                }

                if (IsKey(vtw, 57743))
                {
                    settingD = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 60470))
                {
                    settingA = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 59179))
                {
                    settingB = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 60067))
                {
                    settingC = vtw.rufjmn();
                    handled = true;
                }

                if (IsKey(vtw, 62923))
                {
                    handled = true;
                }

                if (IsKey(vtw, 59314))
                {
                    handled = true;
                }

                if (IsKey(vtw, 58779))
                {
                    readState = (int) enmgg.kptmit;
                    remainingBytes = vtw.ynh();
                    kptmfp.iphlui(remainingBytes);
                    handled = true;
                }

                if (IsKey(vtw, 63631))
                {
                    handled = true;
                }

                if (IsKey(vtw, 58715))
                {
                    done = true;
                    kptmfp.ymn();
                    handled = true;
                }

                if (IsKey(vtw, 58408))
                {
                    handled = true;
                }
            }

            // When a block marked the word as done, its handled flag is returned as is, even when
            // no key matched.
            if (done)
            {
                return handled;
            }

            // The fallback depends on kptmfp.yma(): values 0 and 1 flush pending text and emit the
            // word's ToString text, 2 only marks the word as handled, and any other value leaves
            // it unhandled.
            switch (kptmfp.yma())
            {
                case 0:
                case 1:
                    FlushPendingText();
                    AppendText(vtw.ToString());
                    handled = true;
                    break;
                case 2:
                    handled = true;
                    break;
                default:
                    handled = false;
                    break;
            }

            return handled;
        }

        /// <summary>
        /// Like xhkqos, it flushes pending text only in ymm mode and always returns true.
        /// </summary>
        public override bool xhkqox()
        {
            if (kptmfp.ymm() && pendingText.Length > 0)
            {
                FlushPendingText();
            }

            return true;
        }

        /// <summary>
        /// Readable by anyone but set only inside this class by keyword handling; ReadImage reads
        /// its backing field.
        /// </summary>
        public int pkkvpf
        {
            get => sizingMode;
            private set => sizingMode = value;
        }
    }
}
