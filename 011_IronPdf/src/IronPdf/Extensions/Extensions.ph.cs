/*
 * Collects the bytes of an embedded picture from a stream of characters and keywords, then turns
 * them into a picture object and hands it on. Characters arrive through ykkeyt, which either
 * groups them into fixed-length digit runs parsed into bytes or, after a byte-count keyword,
 * copies a counted run of raw bytes; both paths write into one MemoryStream. Keywords arrive
 * through ykkeyv, which records sizes, scale factors, further parameters and the picture type,
 * then routes keywords not consumed there by the mode that fgjaag.qpdsmm reports. When ykkeyu
 * runs, the bytes gathered so far become a picture through InsertPicture and pending text is
 * written out through WriteText. State persists across calls, so size and scale keywords only take
 * effect if they arrive before ykkeyu.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Handler driven by the base class through its override hooks; every field below is shared
    /// between those hooks and carries data from one call to the next.
    /// </summary>
    internal sealed class wxezcj : wxezcb
    {
        private const int EnabledValue = 0x01;
        private const int DisabledValue = 0x00;
        private const int MaxValue = 0x0F;
        public const int fgjacd = 0x01;
        public const int fgjace = 0x00;
        public const int fgjacf = 0x03;
        public const int fgjacg = 0x00;
        public const int fgjach = 0x07;
        public const int fgjaci = 0x05;
        /// <summary>
        /// Number of raw bytes still expected in byte-copy mode; it is set from a keyword value and
        /// decremented once per byte in ykkeyt.
        /// </summary>
        private long binaryByteCount;
        /// <summary>
        /// Holds a keyword value read as an int in ykkeyv; it is not read again within this class.
        /// </summary>
        private int pictureParameter1;
        private int pictureParameter2;
        private int pictureParameter3;
        private int pictureParameter4;
        /// <summary>
        /// Created lazily on the first character in ykkeyt, then fed every value that parses
        /// successfully in digit mode.
        /// </summary>
        private wxezes hexDecoder;
        /// <summary>
        /// Receives the bytes from both input modes; it stays null until the first byte arrives and
        /// is set back to null after each picture is inserted, so each picture starts from an empty
        /// stream.
        /// </summary>
        private MemoryStream binaryData;
        /// <summary>
        /// Picture dimensions read as longs from keywords; InsertPicture divides them by the value
        /// of wxfbbf.ohecwt(119) before passing them on.
        /// </summary>
        private long pictureHeight;
        private long pictureWidth;
        /// <summary>
        /// Target dimensions read from separate keywords; InsertPicture scales them by the same
        /// divisor as the picture dimensions.
        /// </summary>
        private long goalHeight;
        private long goalWidth;
        /// <summary>
        /// Backing store for jbnnrk, which ykkeyv sets from several keywords and other code can
        /// read.
        /// </summary>
        private int pictureType;
        /// <summary>
        /// Selects how ykkeyt treats each character: 0 means digit runs parsed into bytes, and the
        /// value of wxfbbf.ohecwr(1) means raw bytes counted down by binaryByteCount.
        /// </summary>
        private int inputMode;
        /// <summary>
        /// Text waiting to be written; FlushText passes its current contents to WriteText.
        /// </summary>
        private StringBuilder textBuffer = new StringBuilder();
        /// <summary>
        /// Digit characters gathered in digit mode until the buffer reaches the length that ykkeyt
        /// checks for; it is then parsed and replaced with a new empty builder.
        /// </summary>
        private StringBuilder hexDigits = new StringBuilder(wxfbbf.ohecwr(0));
        /// <summary>
        /// Default scale factors, overwritten by the matching keywords in ykkeyv and applied to the
        /// picture in InsertPicture.
        /// </summary>
        private int scaleX = wxfbbf.ohecwr(48);
        private int scaleY = wxfbbf.ohecwr(48);

        /// <summary>
        /// Passes null as the base constructor argument, for use where no wxezbs is available.
        /// </summary>
        public wxezcj() : base(null)
        {
        }

        /// <summary>
        /// Hands the supplied wxezbs straight to the base constructor; this class keeps no copy of
        /// it.
        /// </summary>
        public wxezcj(wxezbs afsg) : base(afsg)
        {
        }

        /// <summary>
        /// Builds a picture from the collected bytes, applies the recorded sizes and scale, and
        /// forwards the result. Every failure is swallowed, so bad data produces no picture rather
        /// than an exception, and inputMode is reset to digit mode in every case.
        /// </summary>
        private bool InsertPicture()
        {
            wxeyyl picture = null;
            // Failure to build the picture leaves it null, which makes the method skip straight to
            // the mode reset below.
            try
            {
                picture = wxeyyl.rqecby(binaryData.ToArray());
            }
            catch
            {
            }

            if (picture != null)
            {
                // The three variables drive a loop in which state gates selector and selector
                // gates action; only the action cases do real work, calling rqecct with the
                // picture or target size and rqeccx with the scale factors.
                int action = wxewik.oxaxhc(80);
                int selector = 9 ^ wxfbbf.ohecwr(2470);
                int state = wxfbbf.ohecwr(1);
                bool sized = false;
                // The loop ends only in the action case that applies scaleX and scaleY, so the
                // scale call always runs once the loop finishes.
                while (!sized)
                {
                    state ^= wxfbbf.ohecwr(2472);
                    switch (state)
                    {
                        case 150:
                            state = 0;
                            continue;
                        case 151:
                            break;
                        case 152:
                            selector = wxfbbf.ohecwr(44);
                            state = wxfbbf.ohecwr(44);
                            continue;
                        case 153:
                            selector ^= wxfbbf.ohecwr(2470);
                            state = wxfbbf.ohecwr(1);
                            continue;
                        default:
                            state = wxfbbf.ohecwr(1);
                            continue;
                    }

                    switch (selector)
                    {
                        case 153:
                            selector = 12 ^ wxfbbf.ohecwr(2470);
                            state = wxfbbf.ohecwr(1);
                            continue;
                        case 154:
                            break;
                        case 155:
                            action = wxewik.oxaxhc(80);
                            selector = 9 ^ wxfbbf.ohecwr(2470);
                            state = wxfbbf.ohecwr(1);
                            continue;
                        case 156:
                            action ^= wxfbbf.ohecwr(2470);
                            selector = wxfbbf.ohecwr(44);
                            state = wxfbbf.ohecwr(44);
                            continue;
                        default:
                            state = 14;
                            continue;
                    }

                    switch (action)
                    {
                        // Target sizes go through the same divisor as the picture sizes below, so
                        // both pairs reach rqecct in the same units.
                        case -157:
                            picture.rqecct(goalWidth / wxfbbf.ohecwt(119), goalHeight / wxfbbf.ohecwt(119));
                            action = -13;
                            break;
                        case -156:
                            action = -15;
                            break;
                        case -155:
                            picture.rqecct(pictureWidth / wxfbbf.ohecwt(119), pictureHeight / wxfbbf.ohecwt(119));
                            action = wxevif.bvpple(53);
                            break;
                        case -154:
                            picture.rqeccx(scaleX, scaleY);
                            sized = true;
                            continue;
                        default:
                            selector = 14 ^ wxfbbf.ohecwr(2470);
                            state = wxfbbf.ohecwr(1);
                            continue;
                    }

                    // Each pass that fell through all three switches reaches this point, which
                    // advances action and resets selector and state to restart the gating.
                    action ^= wxfbbf.ohecwr(2470);
                    selector = wxfbbf.ohecwr(44);
                    state = wxfbbf.ohecwr(44);
                }

                // Handing the picture on is guarded separately for the qpdsng and qpdsnf cases; an
                // exception from either call is swallowed.
                try
                {
                    if (fgjaag.qpdsng())
                        fgjaag.qpdsmp().vgfpzn(picture);
                    if (fgjaag.qpdsnf())
                        fgjaag.qpdsmp().vgfpzn(picture);
                }
                catch
                {
                }
            }

            // Reset even when no picture was built, so a failed byte-copy run cannot leave later
            // characters treated as raw bytes.
            inputMode = wxfbbf.ohecwr(0);
            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// Writes the whole text buffer through WriteText, which emits nothing for empty text.
        /// </summary>
        private void FlushText()
        {
            WriteText(textBuffer.ToString());
        }

        /// <summary>
        /// Emits text as a new wxezdz through fgjaag.qpdsmv().qunsjt. When the aabusd flag is set,
        /// a fixed leading string is emitted first and the flag is cleared, so that string appears
        /// at most once per time the flag is raised.
        /// </summary>
        private void WriteText(string text)
        {
            if (fgjaag.qpdsmw().aabusd)
            {
                fgjaag.qpdsmv().qunsjt(new wxezdz(wxfbbi.ohecxb("", 61877)));
                fgjaag.qpdsmw().aabusd = wxfbbf.ohecwr(0) != 0;
            }

            // Empty text adds nothing, so a call with an empty string only has an effect when the
            // leading string was pending.
            if (text.Length > wxfbbf.ohecwr(0))
                fgjaag.qpdsmv().qunsjt(new wxezdz(text));
        }

        /// <summary>
        /// Flushes pending text when qpdsng holds; callers get the same return value whatever
        /// happens.
        /// </summary>
        public override bool ykkeys()
        {
            if (fgjaag.qpdsng() && textBuffer.Length > wxfbbf.ohecwr(0))
                FlushText();

            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// Handles one input character. In digit mode it buffers characters until a full run is
        /// ready, parses the run and stores the value as a byte; in byte-copy mode it stores the
        /// character itself as a byte and counts down binaryByteCount. Text is flushed first once
        /// the buffer grows past a length threshold.
        /// </summary>
        public override bool ykkeyt(int berj)
        {
            if (fgjaag.qpdsng() && textBuffer.Length > wxfbbf.ohecwr(18))
                FlushText();

            if (hexDecoder == null)
                hexDecoder = new wxezes();

            int mode = inputMode;
            if (mode == 0)
            {
                // The character is kept in the digit buffer whatever it is; any run that fails to
                // parse is dropped below without stopping input.
                hexDigits.Append((char)berj);
                if (hexDigits.Length == wxfbbf.ohecwr(6))
                {
                    try
                    {
                        // Parsing uses the NumberStyles value that the constant call yields; the
                        // parsed value goes to the decoder as a char and to the stream as a byte,
                        // so values above 255 are truncated in the stream.
                        int hexByte = int.Parse(hexDigits.ToString(), (NumberStyles)wxfbbf.ohecwr(2584));
                        hexDecoder.tahlof((char)hexByte);
                        if (binaryData == null)
                            binaryData = new MemoryStream();
                        binaryData.WriteByte((byte)hexByte);
                    }
                    catch
                    {
                    }

                    // A new builder is created after both success and failure, so one bad run does
                    // not shift the runs that follow.
                    hexDigits = new StringBuilder();
                }
            }
            else if (mode == wxfbbf.ohecwr(1))
            {
                if (binaryData == null)
                    binaryData = new MemoryStream();

                // In byte-copy mode only the low eight bits of the character reach the stream.
                binaryData.WriteByte((byte)berj);
                binaryByteCount -= wxfbbf.ohecwr(1);
                // Digit mode resumes only when the countdown reaches exactly zero; InsertPicture
                // also resets the mode.
                if (binaryByteCount == 0L)
                    inputMode = wxfbbf.ohecwr(0);
            }

            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// Finishes the current group. It calls the base hook xujywc first, then, under qpdsng,
        /// flushes text, inserts any collected picture and writes a fixed closing string; under
        /// qpdsnf it only inserts the picture.
        /// </summary>
        public override bool ykkeyu()
        {
            xujywc();
            if (fgjaag.qpdsng())
            {
                if (textBuffer.Length > wxfbbf.ohecwr(0))
                    FlushText();

                if (binaryData != null)
                {
                    // binaryData is cleared after insertion so the next group collects a fresh
                    // stream; a group without bytes creates no picture.
                    InsertPicture();
                    binaryData = null;
                }

                WriteText(wxfbbi.ohecxb("", 62105));
            }
            else if (fgjaag.qpdsnf() && binaryData != null)
            {
                InsertPicture();
                binaryData = null;
            }

            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// Matches the keyword name bers.ysxmgp against a fixed set of names, once for the qpdsng
        /// case and once for the qpdsnf case. A match may set the handled flag, store a keyword
        /// value in a field, change jbnnrk, or call fgjaag.qpdsob and mark the keyword consumed.
        /// Consumed keywords return at once; all others go to the mode switch at the end.
        /// </summary>
        public override bool ykkeyv(wxezcm bers)
        {
            bool handled = wxfbbf.ohecwr(0) != 0;
            bool consumed = wxfbbf.ohecwr(0) != 0;
            int step;

            // Every test here is a separate if, so a name listed twice runs each of its blocks.
            if (fgjaag.qpdsng())
            {
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63241)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 59953)))
                {
                    consumed = wxfbbf.ohecwr(1) != 0;
                    fgjaag.qpdsob();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61036)))
                {
                    consumed = wxfbbf.ohecwr(1) != 0;
                    fgjaag.qpdsob();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63171)))
                {
                    consumed = wxfbbf.ohecwr(1) != 0;
                    fgjaag.qpdsob();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57397)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 58090)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    // These keywords each set jbnnrk to their own constant, so the last such
                    // keyword seen before the picture is finished decides the value left there.
                    jbnnrk = wxfbbf.ohecwr(0);
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 59425)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    jbnnrk = wxfbbf.ohecwr(6);
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57860)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    jbnnrk = wxfbbf.ohecwr(1);
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63620)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    jbnnrk = wxfbbf.ohecwr(0);
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57990)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    jbnnrk = wxfbbf.ohecwr(0);
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57608)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    jbnnrk = wxfbbf.ohecwr(5);
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 62618)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    jbnnrk = wxfbbf.ohecwr(0);
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57854)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    jbnnrk = wxfbbf.ohecwr(2);
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61750)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 60571)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 59110)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 58290)))
                {
                    // Size keywords read their value as a long through ymcwsu; InsertPicture
                    // divides them later.
                    goalWidth = bers.ymcwsu();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57412)))
                {
                    goalHeight = bers.ymcwsu();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61190)))
                {
                    pictureWidth = bers.ymcwsu();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63390)))
                {
                    pictureHeight = bers.ymcwsu();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63248)))
                {
                    // Scale keywords read their value as an int through ymcwst and replace the
                    // defaults set in the field initializers.
                    scaleX = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 60616)))
                {
                    scaleY = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 58931)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63171)))
                {
                    consumed = wxfbbf.ohecwr(1) != 0;
                    fgjaag.qpdsob();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 60695)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 62912)))
                {
                    // The four parameter keywords each store an int value into their own field.
                    pictureParameter4 = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 58521)))
                {
                    pictureParameter1 = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61332)))
                {
                    pictureParameter2 = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 60749)))
                {
                    pictureParameter3 = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63314)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63603)))
                    handled = wxfbbf.ohecwr(1) != 0;
                // The byte-count keyword switches ykkeyt to raw-byte mode, reads the byte count
                // from the keyword value and reports it to fgjaag.qpdsnz.
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 60375)))
                {
                    // The mode changes before the count is read, so the characters after this
                    // keyword are copied as raw bytes rather than parsed.
                    inputMode = wxfbbf.ohecwr(1);
                    step = wxewdy.uvihtt(75);
                    bool reading = true;
                    // The loop's cases read the count into binaryByteCount, pass it to
                    // fgjaag.qpdsnz and end the loop; the other cases only move step along.
                    while (reading)
                    {
                        step ^= wxfbbf.ohecwr(2480);
                        switch (step)
                        {
                            case -155:
                                fgjaag.qpdsnz(binaryByteCount);
                                step = -14;
                                break;
                            case -154:
                                binaryByteCount = bers.ymcwsu();
                                step = wxewdy.uvihtt(69);
                                break;
                            case -153:
                                step = -3;
                                break;
                            case -152:
                                reading = false;
                                break;
                            default:
                                step = wxewdy.uvihtt(75);
                                break;
                        }
                    }

                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61058)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61036)))
                {
                    consumed = wxfbbf.ohecwr(1) != 0;
                    fgjaag.qpdsob();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 58879)))
                    handled = wxfbbf.ohecwr(1) != 0;
            }

            // This block is tested separately from the qpdsng block, so when both conditions hold
            // a keyword can match in each.
            if (fgjaag.qpdsnf())
            {
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63241)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 59953)))
                {
                    consumed = wxfbbf.ohecwr(1) != 0;
                    fgjaag.qpdsob();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61036)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    fgjaag.qpdsob();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57397)))
                    handled = wxfbbf.ohecwr(1) != 0;
                // In this case the picture type keywords only set the handled flag and leave
                // jbnnrk unchanged.
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 58090)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 59425)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57860)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63620)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57990)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57608)))
                {
                    consumed = wxfbbf.ohecwr(1) != 0;
                    fgjaag.qpdsob();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 62618)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57854)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61750)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 60571)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 59110)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 58290)))
                {
                    goalWidth = bers.ymcwsu();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 57412)))
                {
                    goalHeight = bers.ymcwsu();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61190)))
                {
                    pictureWidth = bers.ymcwsu();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63390)))
                {
                    pictureHeight = bers.ymcwsu();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63248)))
                {
                    scaleX = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 60616)))
                {
                    scaleY = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 58931)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63171)))
                {
                    consumed = wxfbbf.ohecwr(1) != 0;
                    fgjaag.qpdsob();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 60695)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 62912)))
                {
                    pictureParameter4 = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 58521)))
                {
                    pictureParameter1 = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61332)))
                {
                    pictureParameter2 = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 60749)))
                {
                    pictureParameter3 = bers.ymcwst();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63314)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 63603)))
                    handled = wxfbbf.ohecwr(1) != 0;
                // Same effect as the loop in the qpdsng block: raw-byte mode, read the count,
                // report it to fgjaag.qpdsnz.
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 60375)))
                {
                    inputMode = wxfbbf.ohecwr(1);
                    binaryByteCount = bers.ymcwsu();
                    fgjaag.qpdsnz(binaryByteCount);
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61058)))
                    handled = wxfbbf.ohecwr(1) != 0;
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 61036)))
                {
                    consumed = wxfbbf.ohecwr(1) != 0;
                    fgjaag.qpdsob();
                    handled = wxfbbf.ohecwr(1) != 0;
                }
                if (bers.ysxmgp.Equals(wxfbbi.ohecxb("", 58879)))
                    handled = wxfbbf.ohecwr(1) != 0;
            }

            // Keywords consumed above return here, so they never reach the text output below.
            if (consumed)
                return handled;

            // The mode from fgjaag.qpdsmm decides what happens to keywords not consumed above:
            // modes 0 and 1 flush pending text and write the keyword's ToString text, mode 2 only
            // sets the handled flag, and any other mode clears it.
            switch (fgjaag.qpdsmm())
            {
                case 0:
                    // Pending text is flushed first so it is written before the keyword's own
                    // text.
                    FlushText();
                    step = wxfbbf.ohecwr(1);
                    // The loop's cases write bers.ToString, set the handled flag and return it;
                    // the loop exits only through that return.
                    while (true)
                    {
                        step ^= wxfbbf.ohecwr(2476);
                        switch (step)
                        {
                            case 153:
                                WriteText(bers.ToString());
                                step = 3;
                                continue;
                            case 154:
                                step = 2;
                                continue;
                            case 155:
                                handled = wxfbbf.ohecwr(1) != 0;
                                step = wxfbbf.ohecwr(2);
                                continue;
                            case 156:
                                return handled;
                            default:
                                step = wxfbbf.ohecwr(1);
                                continue;
                        }
                    }

                case 1:
                    FlushText();
                    step = wxfbbf.ohecwr(35);
                    // Same steps as the mode 0 loop, driven by a different starting value and
                    // mask.
                    while (true)
                    {
                        step ^= wxfbbf.ohecwr(2484);
                        switch (step)
                        {
                            case 154:
                                handled = wxfbbf.ohecwr(1) != 0;
                                step = 1;
                                continue;
                            case 155:
                                WriteText(bers.ToString());
                                step = wxfbbf.ohecwr(5);
                                continue;
                            case 156:
                                step = 0;
                                continue;
                            case 157:
                                return handled;
                            default:
                                step = wxfbbf.ohecwr(35);
                                continue;
                        }
                    }

                case 2:
                    handled = wxfbbf.ohecwr(1) != 0;
                    return handled;

                default:
                    // Unknown modes return without writing anything.
                    handled = wxfbbf.ohecwr(0) != 0;
                    return handled;
            }
        }

        /// <summary>
        /// Flushes pending text when qpdsng holds, as ykkeys does.
        /// </summary>
        public override bool ykkeyx()
        {
            if (fgjaag.qpdsng() && textBuffer.Length > wxfbbf.ohecwr(0))
                FlushText();

            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// Exposes the picture type chosen from keywords in ykkeyv; only this class can set it.
        /// </summary>
        public int jbnnrk
        {
            get
            {
                return pictureType;
            }

            private set
            {
                pictureType = value;
            }
        }
    }
}
