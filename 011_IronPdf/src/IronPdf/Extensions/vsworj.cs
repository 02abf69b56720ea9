/*
 * Takes in a stream of tags and characters through the base-class overrides and turns them into
 * outgoing text messages and one placed image. Characters reach sfallc either as groups of hex
 * digits parsed into bytes or, after a /text:origin tag, as a counted run of raw bytes, and both
 * land in the same memory stream. sfalle matches each tag's name, records position, size and
 * padding values, sets trhixr and can switch the read mode, while tags it does not claim may be
 * forwarded as text depending on qkxkrc(). sfalld ends a run by flushing text, building the image
 * through SaveImage and, when qkxkrw() holds, sending a closing null character. sfallh puts the
 * per-run fields back to their starting values.
 */
using System;
using System.Text;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class vsworj : vsworb
    {
        /// <summary>
        /// These two values match the readMode cases in sfallc: 1 copies raw bytes and 0 collects
        /// hex digits.
        /// </summary>
        private const int BinaryReadMode = 1;
        private const int HexReadMode = 0;
        private const int HexDigitMask = 15;
        public const int FormatMajor = 1;
        public const int FormatMinor = 0;
        public const int FormatRevision = 3;
        public const int MinimumFormatMajor = 0;
        public const int MinimumFormatMinor = 7;
        public const int MinimumFormatRevision = 5;

        /// <summary>
        /// Set from the /text:origin tag and counted down by one for each byte taken in binary
        /// mode; reaching zero returns readMode to hex.
        /// </summary>
        private long binaryBytesRemaining;
        private int textAlign;
        private int fontFamily;
        private int fontSize;
        private int textValue;
        private vswots textBuffer;
        /// <summary>
        /// Gathers the bytes from both read modes until sfalld hands them to SaveImage and then
        /// sets this field to null, so the next run starts a new stream.
        /// </summary>
        private MemoryStream imageData;
        private long paddingBottom;
        private long imageLeft;
        private long imageTop;
        private long imageWidth;
        private int readMode;

        private StringBuilder pendingText = new StringBuilder();
        /// <summary>
        /// Holds the hex digits of the group being read; it is replaced by a new builder after each
        /// complete group.
        /// </summary>
        StringBuilder hexDigits = new StringBuilder(0);

        /// <summary>
        /// Same start values as those restored in sfallh; a paddingTop or paddingRight tag
        /// overrides them.
        /// </summary>
        private int paddingTop = vswqqf.ymnhmm(48);
        private int paddingRight = vswqqf.ymnhmm(48);

        /// <summary>
        /// With no argument the base class receives null in place of a filter.
        /// </summary>
        public vsworj() : base(null)
        {

        }

        public vsworj(vswoqs pushStreamInputFilter) : base(pushStreamInputFilter)
        {

        }

        /// <summary>
        /// Builds the image from every byte gathered so far, places it and passes it on, then goes
        /// back to hex mode and always returns true.
        /// </summary>
        private bool SaveImage()
        {
            vswonl image = null;

            try
            {
                // If the bytes cannot be turned into an image, the exception is caught, image
                // stays null and nothing is placed, but readMode is still reset below.
                image = vswonl.thojyl(imageData.ToArray());
            }
            catch (Exception)
            {
            }
            if (image != null)
            {
                // Divides with long values, so any remainder is dropped before the value is passed
                // on.
                image.thojzg(imageLeft / vswqqf.ymnhmo(119), paddingBottom / vswqqf.ymnhmo(119));
                // The second placement call happens only when both width and top were given by
                // tags; if either is zero, only the left/paddingBottom call applies.
                if (imageWidth != 0L && imageTop != 0L)
                    image.thojzg(imageWidth / vswqqf.ymnhmo(119), imageTop / vswqqf.ymnhmo(119));
                image.thojzk(paddingTop, paddingRight);
                try
                {
                    // When both conditions hold, the image is passed to wnywum twice.
                    if (inbfhx.qkxkrw())
                        inbfhx.qkxkrf().wnywum(image);
                    if (inbfhx.qkxkrv())
                        inbfhx.qkxkrf().wnywum(image);
                }
                catch (Exception)
                {
                }
            }
            readMode = 0;
            return true;
        }

        /// <summary>
        /// Sends the builder's contents but leaves the builder as it is; only sfallh replaces it.
        /// </summary>
        private void FlushPendingText()
        {
            SendText(pendingText.ToString());
        }

        private void SendText(string json)
        {
            // While the elicdq flag is set, one fixed message goes out ahead of the text and the
            // flag is cleared, so it is sent once until something sets the flag again.
            if (inbfhx.qkxkrm().elicdq)
            {
                inbfhx.qkxkrl().hlsdol(new vswosz(vswqqi.ymnhmw("", 57740)));
                inbfhx.qkxkrm().elicdq = false;
            }
            // An empty string sends nothing apart from that one-time message.
            if (json.Length > 0)
            {
                inbfhx.qkxkrl().hlsdol(new vswosz(json));
            }
        }

        public override bool sfallb()
        {
            if (inbfhx.qkxkrw() && pendingText.Length > 0)
            {
                FlushPendingText();
            }
            return true;
        }

        public override bool sfallc(int ch)
        {
            // Flushes only when the gathered text is longer than the threshold, so a length equal
            // to it waits for the next character.
            if (inbfhx.qkxkrw() && pendingText.Length > vswqqf.ymnhmm(18))
            {
                FlushPendingText();
            }
            if (textBuffer == null)
                textBuffer = new vswots();
            // Any readMode other than 0 or 1 ignores the character, and the method still returns
            // true.
            switch (readMode)
            {
                case 0:
                    hexDigits.Append((char)ch);
                    if (hexDigits.Length == vswqqf.ymnhmm(6))
                    {
                        try
                        {
                            // A group that is not valid hex throws here; the catch drops those
                            // digits, and the builder is still reset below.
                            int hexByte = Int32.Parse(hexDigits.ToString(), System.Globalization.NumberStyles.HexNumber);
                            // The same value goes to textBuffer as a character and to imageData as
                            // a byte; the byte cast keeps only the low eight bits, so 0x1FF would
                            // be stored as 0xFF.
                            textBuffer.xkqxld((char)hexByte);
                            if (imageData == null)
                                imageData = new MemoryStream();
                            imageData.WriteByte((byte)hexByte);
                        }
                        catch (Exception)  // In case of parse error
                        {
                        }
                        hexDigits = new StringBuilder();
                    }
                    break;
                case 1:
                    if (imageData == null)
                        imageData = new MemoryStream();
                    imageData.WriteByte((byte)ch);
                    // The stream is created on demand here too, because a binary run can begin
                    // before any hex group.
                    binaryBytesRemaining--;
                    if (binaryBytesRemaining == 0)
                        readMode = 0;
                    break;
            }
            return true;
        }

        public override bool sfalld()
        {
            // Flushes text first, then saves the image, and only after both sends the "\0" string,
            // which is non-empty and so is always sent.
            bkpoyb();
            if (inbfhx.qkxkrw())
            {
                if (pendingText.Length > 0)
                {
                    FlushPendingText();
                }
                if (imageData != null)
                {
                    SaveImage();
                    imageData = null;
                }
                SendText("\0");
                // Returning here skips the qkxkrv() block even when that condition is also true.
                return true;
            }
            if (inbfhx.qkxkrv())
            {
                if (imageData != null)
                {
                    SaveImage();
                    imageData = null;
                }
            }
            return true;
        }

        public override bool sfalle(vsworm pushTag)
        {
            // found decides whether the name matches end the call or the qkxkrc() fallback below
            // runs.
            bool ret = false;
            bool found = false;
            // In this branch found is set to true straight away, so the fallback switch never runs
            // and the result is whatever the name matches set in ret.
            if (inbfhx.qkxkrw())
            {
                found = true;
                // <text>
                if (pushTag.enddqn.Equals("text")) { ret = true; }
                if (pushTag.enddqn.Equals("asNode")) { found = true; inbfhx.qkxksr(); ret = true; }
                if (pushTag.enddqn.Equals("asSubSVG")) { found = true; inbfhx.qkxksr(); ret = true; }
                if (pushTag.enddqn.Equals("asPdfDocument")) { found = true; inbfhx.qkxksr(); ret = true; }
                if (pushTag.enddqn.Equals("asPdfString")) { ret = true; }
                // </text>
                if (pushTag.enddqn.Equals("/text")) { ret = true; trhixr = 0; }
                if (pushTag.enddqn.Equals("data")) { ret = true; trhixr = vswqqf.ymnhmm(6); }
                if (pushTag.enddqn.Equals("uid")) { ret = true; trhixr = 1; }
                if (pushTag.enddqn.Equals("sentenceId")) { ret = true; trhixr = 0; }
                if (pushTag.enddqn.Equals("attributeId")) { ret = true; trhixr = 0; }
                if (pushTag.enddqn.Equals("blockSize")) { ret = true; trhixr = vswqqf.ymnhmm(5); }
                if (pushTag.enddqn.Equals("lheight")) { ret = true; trhixr = 0; }
                if (pushTag.enddqn.Equals("lwidth")) { ret = true; trhixr = vswqqf.ymnhmm(2); }
                if (pushTag.enddqn.Equals("y")) { ret = true; }
                if (pushTag.enddqn.Equals("x")) { ret = true; }
                if (pushTag.enddqn.Equals("height")) { ret = true; }
                if (pushTag.enddqn.Equals("width")) { imageWidth = pushTag.mrants(); ret = true; }
                if (pushTag.enddqn.Equals("top")) { imageTop = pushTag.mrants(); ret = true; }
                if (pushTag.enddqn.Equals("left")) { imageLeft = pushTag.mrants(); ret = true; }
                if (pushTag.enddqn.Equals("paddingBottom")) { paddingBottom = pushTag.mrants(); ret = true; }
                if (pushTag.enddqn.Equals("paddingTop")) { paddingTop = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("paddingRight")) { paddingRight = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("paddingLeft")) { ret = true; }
                if (pushTag.enddqn.Equals("asPdfDocument")) { found = true; inbfhx.qkxksr(); ret = true; }
                if (pushTag.enddqn.Equals("/uniqueId")) { ret = true; }
                if (pushTag.enddqn.Equals("text:text")) { textValue = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("text:align")) { textAlign = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("text:fontFamily")) { fontFamily = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("text:fontSize")) { fontSize = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("text:color")) { ret = true; }
                if (pushTag.enddqn.Equals("/text:color")) { ret = true; }
                // Starts binary mode: the next mrants() characters go straight into imageData, and
                // the same count is passed to qkxksp.
                if (pushTag.enddqn.Equals("/text:origin"))
                {
                    readMode = 1;
                    binaryBytesRemaining = pushTag.mrants();
                    inbfhx.qkxksp(binaryBytesRemaining);
                    ret = true;
                }
                if (pushTag.enddqn.Equals("")) { ret = true; }
                if (pushTag.enddqn.Equals("asSubSVG")) { found = true; inbfhx.qkxksr(); ret = true; }
                if (pushTag.enddqn.Equals("text:y2")) { ret = true; }
            }
            // This block runs after the one above when both conditions hold, so its assignments
            // overwrite the values set there.
            if (inbfhx.qkxkrv())
            {
                if (pushTag.enddqn.Equals("text")) { ret = true; }
                if (pushTag.enddqn.Equals("asNode")) { found = true; inbfhx.qkxksr(); ret = true; }
                if (pushTag.enddqn.Equals("asSubSVG")) { inbfhx.qkxksr(); ret = true; }
                if (pushTag.enddqn.Equals("asPdfString")) { ret = true; }
                if (pushTag.enddqn.Equals("/text")) { ret = true; }
                if (pushTag.enddqn.Equals("data")) { ret = true; }
                if (pushTag.enddqn.Equals("uid")) { ret = true; }
                if (pushTag.enddqn.Equals("sentenceId")) { ret = true; }
                if (pushTag.enddqn.Equals("attributeId")) { ret = true; }
                if (pushTag.enddqn.Equals("blockSize")) { found = true; inbfhx.qkxksr(); ret = true; }
                if (pushTag.enddqn.Equals("lheight")) { ret = true; }
                if (pushTag.enddqn.Equals("lwidth")) { ret = true; }
                if (pushTag.enddqn.Equals("y")) { ret = true; }
                if (pushTag.enddqn.Equals("x")) { ret = true; }
                if (pushTag.enddqn.Equals("height")) { ret = true; }
                if (pushTag.enddqn.Equals("width")) { imageWidth = pushTag.mrants(); ret = true; }
                if (pushTag.enddqn.Equals("top")) { imageTop = pushTag.mrants(); ret = true; }
                if (pushTag.enddqn.Equals("left")) { imageLeft = pushTag.mrants(); ret = true; }
                if (pushTag.enddqn.Equals("paddingBottom")) { paddingBottom = pushTag.mrants(); ret = true; }
                if (pushTag.enddqn.Equals("paddingTop")) { paddingTop = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("paddingRight")) { paddingRight = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("paddingLeft")) { ret = true; }
                if (pushTag.enddqn.Equals("asPdfDocument")) { found = true; inbfhx.qkxksr(); ret = true; }
                if (pushTag.enddqn.Equals("/uniqueId")) { ret = true; }
                if (pushTag.enddqn.Equals("text:text")) { textValue = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("text:align")) { textAlign = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("text:fontFamily")) { fontFamily = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("text:fontSize")) { fontSize = pushTag.mrantr(); ret = true; }
                if (pushTag.enddqn.Equals("text:color")) { ret = true; }
                if (pushTag.enddqn.Equals("/text:color")) { ret = true; }
                if (pushTag.enddqn.Equals("/text:origin")) { readMode = 1; binaryBytesRemaining = pushTag.mrants(); inbfhx.qkxksp(binaryBytesRemaining); ret = true; }
                if (pushTag.enddqn.Equals("")) { ret = true; }
                if (pushTag.enddqn.Equals("asSubSVG")) { found = true; inbfhx.qkxksr(); ret = true; }
                if (pushTag.enddqn.Equals("text:y2")) { ret = true; }
            }
            if (found)
            {
                return ret;
            }
            // For tags nobody claimed: mode 0 or 1 flushes pending text and forwards the tag's
            // string form, mode 2 accepts the tag without output, and any other mode returns
            // false.
            switch (inbfhx.qkxkrc())
            {
                case 0:
                case 1:
                    FlushPendingText();
                    SendText(pushTag.ToString());
                    ret = true;
                    break;
                case 2:
                    ret = true;
                    break;
                default:
                    ret = false;
                    break;
            }
            return ret;
        }


        public override bool sfallf()
        {
            bkpoyd();
            inbfhx.qkxkrw();
            inbfhx.qkxkrv();
            return true;
        }

        public override bool sfallg()
        {
            if (inbfhx.qkxkrw() && pendingText.Length > 0)
            {
                FlushPendingText();
            }
            return true;
        }

        /// <summary>
        /// Restores the per-run text, font and placement fields and readMode to their starting
        /// values; setting textBuffer to null makes the next sfallc create a new one.
        /// </summary>
        public override void sfallh()
        {
            pendingText = new StringBuilder();
            fontFamily = 0;
            fontSize = 0;
            paddingBottom = 0;
            paddingRight = vswqqf.ymnhmm(48);
            textValue = 0;
            textAlign = 0;
            imageTop = 0;
            imageLeft = 0;
            textBuffer = null;
            paddingTop = vswqqf.ymnhmm(48);
            imageWidth = 0;
            readMode = 0;
            binaryBytesRemaining = 0;
        }

        /// <summary>
        /// Set only inside sfalle, where each matching tag name assigns a fixed value, for example
        /// 0 for /text and 1 for uid.
        /// </summary>
        public int trhixr { get; private set; }
    }
}
