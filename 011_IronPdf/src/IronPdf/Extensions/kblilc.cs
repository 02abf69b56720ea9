/*
 * Reads a stream of single values and named tags, and turns them into characters for a kblinl
 * receiver, raw picture bytes, position and option settings, and text sent through bxbdgm.ylw().
 * mxukuq works in one of two read states: state 0 gathers values five at a time and parses each
 * group as a number, while state 1, entered when a "?needed" tag arrives, copies a counted run of
 * values as raw bytes. mxukus matches tag names to fill the position fields, picture options and
 * numeric settings, with separate branches taken when bxbdgm.ymc() or bxbdgm.yma() reports true.
 * mxukur finishes the content: it flushes pending text, builds a kblihe picture from the collected
 * bytes through FlushImage, and in the ymc case sends "-EFD:\r\n". All fields are state kept
 * between calls, and mxukuw puts most of them back to their starting values.
 */
using System;
using System.Globalization;
using System.Text;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Handles text and embedded binary picture data of the incoming stream.
    /// </summary>
    internal class kblilc : kbliku
    {
        /// <summary>
        /// Set flag value.
        /// </summary>
        private const int FlagSet = 1;
        /// <summary>
        /// Cleared flag value.
        /// </summary>
        private const int FlagClear = 0;
        /// <summary>
        /// Mask of the low four bits.
        /// </summary>
        private const int LowBitsMask = 15;
        public const int bxbdij = 1;
        public const int bxbdik = 0;
        public const int bxbdil = 3;
        public const int bxbdim = 0;
        public const int bxbdin = 7;
        public const int bxbdio = 5;
        /// <summary>
        /// The number of binary bytes still to be read.
        /// </summary>
        private long remainingBytes = 0L;
        /// <summary>
        /// The first numeric setting.
        /// </summary>
        private int firstNumber = 0;
        /// <summary>
        /// The second numeric setting.
        /// </summary>
        private int secondNumber = 0;
        /// <summary>
        /// The third numeric setting.
        /// </summary>
        private int thirdNumber = 0;
        /// <summary>
        /// The option setting.
        /// </summary>
        private int optionValue = 0;
        /// <summary>
        /// The text waiting to be sent.
        /// </summary>
        private StringBuilder pendingText = new StringBuilder();
        /// <summary>
        /// The collected character code text.
        /// </summary>
        private StringBuilder codeBuffer = new StringBuilder(0);
        /// <summary>
        /// The first picture setting.
        /// </summary>
        private int imageOptionFirst = 42;
        /// <summary>
        /// The second picture setting.
        /// </summary>
        private int imageOptionSecond = 42;
        /// <summary>
        /// The receiver of decoded characters.
        /// </summary>
        private kblinl characterTarget = null;
        /// <summary>
        /// The collected picture data.
        /// </summary>
        private MemoryStream imageData = null;
        /// <summary>
        /// The second vertical position.
        /// </summary>
        private long secondY = 0L;
        /// <summary>
        /// The second horizontal position.
        /// </summary>
        private long secondX = 0L;
        /// <summary>
        /// The first vertical position.
        /// </summary>
        private long firstY = 0L;
        /// <summary>
        /// The first horizontal position.
        /// </summary>
        private long firstX = 0L;
        /// <summary>
        /// The acbnit value.
        /// </summary>
        private int acbnitValue = 0;
        /// <summary>
        /// The read state: 0 reads character codes, 1 reads binary data.
        /// </summary>
        private int readState = 0;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="kblilc"/> class.
        /// </summary>
        public kblilc()
            : base(null)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="kblilc"/> class.
        /// </summary>
        /// <param name="mry">The owner.</param>
        public kblilc(kblikl mry)
            : base(mry)
        {
        }
        
        /// <summary>
        /// Creates the picture from the collected data and places it on the output.
        /// </summary>
        /// <returns>Always true.</returns>
        private bool FlushImage()
        {
            // image starts as null so that a failed decode leaves it null and the placement steps
            // below are skipped.
            kblihe image = null;
            try
            {
                // ToArray hands kblihe.yjacvv a copy of every byte collected so far; any exception
                // from decoding is swallowed, so unreadable data gives no picture instead of
                // stopping the finish.
                image = kblihe.yjacvv(imageData.ToArray());
            }
            catch
            {
            }

            if (image != null)
            {
                // The first corner (firstX, firstY) is placed before the second corner (secondX,
                // secondY), and each coordinate is divided by kbljmm.zlr(118) first; the
                // coordinates come from the "level", "left", "mass" and "mark" tags in mxukus.
                image.yjacwq(firstX / kbljmm.zlr(118), firstY / kbljmm.zlr(118));
                image.yjacwq(secondX / kbljmm.zlr(118), secondY / kbljmm.zlr(118));
                // Both options are 42 unless "merge" or "meter" tags changed them.
                image.yjacwu(imageOptionFirst, imageOptionSecond);
                try
                {
                    // The picture is handed to bxbdgm.yls().xfubib once for each of ymc() and
                    // yma() that reports true, so it is handed over twice when both are true;
                    // errors from the hand-off are swallowed.
                    if (bxbdgm.ymc())
                    {
                        bxbdgm.yls().xfubib(image);
                    }

                    if (bxbdgm.yma())
                    {
                        bxbdgm.yls().xfubib(image);
                    }
                }
                catch
                {
                }
            }

            // readState returns to 0 even when no picture was made, so values that follow are read
            // as five-character groups again.
            readState = 0;
            return true;
        }
        
        /// <summary>
        /// Sends the pending text.
        /// </summary>
        private void FlushPendingText()
        {
            // pendingText is left unchanged here; only mxukuw replaces it with an empty builder.
            SendText(pendingText.ToString());
        }
        
        /// <summary>
        /// Sends the specified text, preceded by a request line when one is due.
        /// </summary>
        /// <param name="mrz">The text.</param>
        private void SendText(string mrz)
        {
            // cihsdo works as a one-shot flag: the first send after it becomes true is preceded by
            // the "+RQ:MRZ\r\n" line, and clearing it stops later sends from repeating that line.
            if (bxbdgm.ylx().cihsdo)
            {
                bxbdgm.ylw().vwfbvf(new kblims("+RQ:MRZ\r\n"));
                bxbdgm.ylx().cihsdo = false;
            }

            // Empty text sends nothing, but the request line above can still go out on that same
            // call.
            if (mrz.Length > 0)
            {
                bxbdgm.ylw().vwfbvf(new kblims(mrz));
            }
        }
        
        /// <summary>
        /// Sends the pending text.
        /// </summary>
        /// <returns>Always true.</returns>
        public override bool mxukup()
        {
            // Sends only when ymc() reports true and something is pending; in every other case it
            // does nothing and returns true.
            if (bxbdgm.ymc() && pendingText.Length > 0)
            {
                FlushPendingText();
            }

            return true;
        }
        
        /// <summary>
        /// Processes one incoming value.
        /// </summary>
        /// <param name="vxc">The value.</param>
        /// <returns>Always true.</returns>
        public override bool mxukuq(int vxc)
        {
            // In ymc mode, pending text longer than 17 characters is flushed before each value is
            // handled: 18 characters trigger the flush and 17 do not.
            if (bxbdgm.ymc() && pendingText.Length > 17)
            {
                FlushPendingText();
            }

            // The receiver is created on the first value after construction or after mxukuw, which
            // sets it back to null.
            if (characterTarget == null)
            {
                characterTarget = new kblinl();
            }

            switch (readState)
            {
                // State 0 collects characters until five are held, then tries to parse them as one
                // group.
                case 0:
                    codeBuffer.Append((char)vxc);
                    if (codeBuffer.Length == 5)
                    {
                        try
                        {
                            // The five characters are parsed with the combined number styles
                            // shown; if parsing or anything after it throws, the exception is
                            // swallowed and that group adds nothing.
                            int hexByte = int.Parse(codeBuffer.ToString(), NumberStyles.AllowHexSpecifier | NumberStyles.AllowDecimalPoint | NumberStyles.AllowParentheses | NumberStyles.AllowTrailingSign);
                            characterTarget.jysyxt((char)hexByte);
                            // imageData is created on first use, so the byte buffer exists only
                            // once a group has been processed or raw bytes have arrived.
                            if (imageData == null)
                            {
                                imageData = new MemoryStream();
                            }
                            // The (byte) cast keeps only the low eight bits, so for example 321 is
                            // stored as 65.
                            imageData.WriteByte((byte)hexByte);
                        }
                        catch
                        {
                        }

                        // The buffer is replaced after each five-character group whether or not
                        // parsing succeeded, so the next group starts empty.
                        codeBuffer = new StringBuilder();
                    }

                    break;
                // State 1 stores each value as a raw byte and counts down remainingBytes, which
                // the "?needed" tag set.
                case 1:
                    if (imageData == null)
                    {
                        imageData = new MemoryStream();
                    }

                    imageData.WriteByte((byte)vxc);
                    remainingBytes = remainingBytes - 1;
                    // For example, after "?needed" gives a count of 3, the next three values are
                    // stored as bytes and the third brings the count to 0, so reading returns to
                    // state 0.
                    if (remainingBytes == 0)
                    {
                        readState = 0;
                    }

                    break;
            }

            return true;
        }
        
        /// <summary>
        /// Finishes the current content.
        /// </summary>
        /// <returns>Always true.</returns>
        public override bool mxukur()
        {
            bool result = ymo();
            // In ymc mode the steps run in order: pending text, then the picture, then the
            // "-EFD:\r\n" marker; the early return skips the yma branch below.
            if (bxbdgm.ymc())
            {
                if (pendingText.Length > 0)
                {
                    FlushPendingText();
                }

                if (imageData != null)
                {
                    FlushImage();
                    // imageData is dropped after the flush so the next content collects into a new
                    // buffer.
                    imageData = null;
                }

                SendText("-EFD:\r\n");
                return true;
            }

            // In yma mode only the picture is flushed; no text or end marker is sent.
            if (bxbdgm.yma() && imageData != null)
            {
                FlushImage();
                imageData = null;
            }

            return true;
        }
        
        /// <summary>
        /// Processes the specified tag.
        /// </summary>
        /// <param name="vxl">The tag.</param>
        /// <returns>Whether the tag was handled.</returns>
        public override bool mxukus(kblilf vxl)
        {
            // handled is the value returned; finished makes the method return early and skip the
            // ylq() fallback at the end.
            bool handled = false;
            bool finished = false;
            if (bxbdgm.ymc())
            {
                // finished is set as soon as ymc() reports true, so in ymc mode the fallback below
                // never runs, whatever the tag.
                finished = true;
                // Each check is a separate if with no else, so a name that matches several checks
                // runs all of them in order and the last assignment wins.
                if (vxl.pqntxd.Equals("ani"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("apper"))
                {
                    // "cancel" and "clock" are each matched twice in this branch, so ymd() is
                    // called twice for those tags and once for "apper".
                    finished = true;
                    bxbdgm.ymd();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("cancel"))
                {
                    finished = true;
                    bxbdgm.ymd();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("clock"))
                {
                    finished = true;
                    bxbdgm.ymd();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("down"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("duct"))
                {
                    handled = true;
                    acbnit = 0;
                }

                // A tag named "esc" passes through every "esc" check in turn, so acbnit is set to
                // 5, 1, 0, 0, 34, 0 and finally 2, and ends at 2.
                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                    acbnit = 5;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                    acbnit = 1;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                    acbnit = 0;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                    acbnit = 0;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                    acbnit = 34;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                    acbnit = 0;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                    acbnit = 2;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("up"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("left"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("level"))
                {
                    // "level" stores its ymx() value in firstX.
                    firstX = vxl.ymx();
                    handled = true;
                }

                // "left" matches both this check and the earlier one that only marks it handled,
                // so a "left" tag stores its ymx() value in firstY.
                if (vxl.pqntxd.Equals("left"))
                {
                    firstY = vxl.ymx();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("mass"))
                {
                    secondX = vxl.ymx();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("mark"))
                {
                    secondY = vxl.ymx();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("merge"))
                {
                    // "merge" and "meter" fill the two picture options that FlushImage passes to
                    // yjacwu.
                    imageOptionFirst = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("meter"))
                {
                    imageOptionSecond = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("mys"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("clock"))
                {
                    finished = true;
                    bxbdgm.ymd();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("ymi"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("vvo"))
                {
                    optionValue = vxl.ixqnbr();
                    handled = true;
                }

                // "number" matches three checks in a row, so firstNumber, secondNumber and
                // thirdNumber all receive the same ixqnbr() value.
                if (vxl.pqntxd.Equals("number"))
                {
                    firstNumber = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("number"))
                {
                    secondNumber = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("number"))
                {
                    thirdNumber = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("property"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("properties"))
                {
                    handled = true;
                }

                // "?needed" switches mxukuq to raw byte reading; its ymx() value becomes the byte
                // count, and the same count is passed to bxbdgm.juyalz.
                if (vxl.pqntxd.Equals("?needed"))
                {
                    readState = 1;
                    remainingBytes = vxl.ymx();
                    bxbdgm.juyalz(remainingBytes);
                    handled = true;
                }

                if (vxl.pqntxd.Equals("repeated"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("cancel"))
                {
                    finished = true;
                    bxbdgm.ymd();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("session"))
                {
                    handled = true;
                }
            }

            // This branch can run after the ymc branch when both report true, so a tag can be
            // processed by both. Here finished is not preset and acbnit is never changed.
            if (bxbdgm.yma())
            {
                if (vxl.pqntxd.Equals("ani"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("apper"))
                {
                    finished = true;
                    bxbdgm.ymd();
                    handled = true;
                }

                // This "cancel" check calls ymd() without setting finished; the later "cancel"
                // check sets finished and calls ymd() again.
                if (vxl.pqntxd.Equals("cancel"))
                {
                    handled = true;
                    bxbdgm.ymd();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("down"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("duct"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                }

                // In this branch only the fifth "esc" check sets finished and calls ymd(); the
                // other "esc" checks just mark the tag handled.
                if (vxl.pqntxd.Equals("esc"))
                {
                    finished = true;
                    bxbdgm.ymd();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("esc"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("up"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("left"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("level"))
                {
                    firstX = vxl.ymx();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("left"))
                {
                    firstY = vxl.ymx();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("mass"))
                {
                    secondX = vxl.ymx();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("mark"))
                {
                    secondY = vxl.ymx();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("merge"))
                {
                    imageOptionFirst = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("meter"))
                {
                    imageOptionSecond = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("mys"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("clock"))
                {
                    finished = true;
                    bxbdgm.ymd();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("ymi"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("vvo"))
                {
                    optionValue = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("number"))
                {
                    firstNumber = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("number"))
                {
                    secondNumber = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("number"))
                {
                    thirdNumber = vxl.ixqnbr();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("property"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("properties"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("?needed"))
                {
                    readState = 1;
                    remainingBytes = vxl.ymx();
                    bxbdgm.juyalz(remainingBytes);
                    handled = true;
                }

                if (vxl.pqntxd.Equals("repeated"))
                {
                    handled = true;
                }

                if (vxl.pqntxd.Equals("cancel"))
                {
                    finished = true;
                    bxbdgm.ymd();
                    handled = true;
                }

                if (vxl.pqntxd.Equals("session"))
                {
                    handled = true;
                }
            }

            // Tags that set finished return here with their handled value and are not sent on as
            // text.
            if (finished)
            {
                return handled;
            }

            // Fallback chosen by ylq(): 0 and 1 flush pending text and then send the tag's
            // ToString() text, 2 marks the tag handled without sending, and any other value
            // reports it as not handled.
            int inx = bxbdgm.ylq();
            switch (inx)
            {
                case 0:
                    FlushPendingText();
                    SendText(vxl.ToString());
                    handled = true;
                    break;
                case 1:
                    FlushPendingText();
                    SendText(vxl.ToString());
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
        /// Starts the content.
        /// </summary>
        /// <returns>Always true.</returns>
        public override bool mxukut()
        {
            // kxhxuh runs before yma() and ymc() are called; the method returns true whatever they
            // return.
            kxhxuh();
            bxbdgm.yma();
            bxbdgm.ymc();
            return true;
        }
        
        /// <summary>
        /// Sends the pending text.
        /// </summary>
        /// <returns>Always true.</returns>
        public override bool mxukuu()
        {
            // Same check as mxukup: sends only in ymc mode and only when text is pending.
            if (bxbdgm.ymc() && pendingText.Length > 0)
            {
                FlushPendingText();
            }

            return true;
        }
        
        /// <summary>
        /// Resets the state.
        /// </summary>
        public override void mxukuw()
        {
            // codeBuffer, imageData and acbnitValue are not reset here, so a partly gathered group
            // or collected picture bytes are still there after a reset.
            pendingText = new StringBuilder();
            remainingBytes = 0;
            firstNumber = 0;
            secondNumber = 0;
            thirdNumber = 0;
            readState = 0;
            // Clearing the receiver makes mxukuq create a new kblinl on the next value.
            characterTarget = null;
            secondX = 0;
            firstY = 0;
            secondY = 0;
            firstX = 0;
            optionValue = 0;
            // 42 matches the field initializers, so both options start from the same values as in
            // a new instance.
            imageOptionFirst = 42;
            imageOptionSecond = 42;
        }
        
        /// <summary>
        /// Gets the acbnit value.
        /// </summary>
        /// <value>The acbnit value.</value>
        public int acbnit
        {
            // The value is changed only from mxukus in ymc mode, by the "duct" tag (to 0) and by
            // "esc" tags (which leave it at 2).
            get
            {
                return acbnitValue;
            }
            private set
            {
                acbnitValue = value;
            }
        }
    }

}
