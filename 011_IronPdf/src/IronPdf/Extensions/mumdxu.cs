/*
 * Turns a stream of commands and single character values into text elements and placed images.
 * xryfaq handles commands: it records origin, extent, resolution and other parameters, sets the
 * font type, or switches into a raw-data mode using a byte count taken from the command. xryfao
 * handles characters: it either gathers fixed-length digit groups into character codes or copies
 * raw bytes, and both kinds of data land in the shared rasterData stream. xryfap flushes text and
 * decodes any gathered bytes as an image placed at the stored origin. xryfau restores the
 * positional, resolution, parameter and mode state.
 */
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Derives from mumdxm and relies on the blavza member for the output sinks and for the checks
    /// (wetmcb, wetmca, wetmbh) that choose which branch of each handler runs.
    /// </summary>
    internal sealed class mumdxu : mumdxm
    {
        #region Fields and Properties
        /// <summary>
        /// Gives public read access to fontType, which only xryfaq changes, depending on the
        /// command it receives.
        /// </summary>
        public int jrwqln
        {
            get { return fontType; }
            private set { fontType = value; }
        }

        public const int blawax = 1;
        public const int blaway = 0;
        public const int blawaz = 3;
        public const int blawba = 0;
        public const int blawbb = 7;
        public const int blawbc = 5;

        /// <summary>
        /// Counts down by one for each byte copied while in raw mode, starting from the value the
        /// raw-data command carries.
        /// </summary>
        long rasterBytesRemaining;
        int storedParameter1;
        int storedParameter2;
        int storedParameter3;
        int storedParameter4;
        /// <summary>
        /// Created lazily on the first character and set to null by xryfau; each successfully
        /// parsed code is added here.
        /// </summary>
        mumead pendingCharacters;
        /// <summary>
        /// Shared by both data modes, so parsed codes and raw bytes end up in one stream;
        /// AddRasterImage reads it whole and xryfap then discards it.
        /// </summary>
        MemoryStream rasterData;
        /// <summary>
        /// Origin and extent are filled in by StoreParameters; only the origin is read, scaled,
        /// when an image is placed.
        /// </summary>
        long extentY;
        long extentX;
        long originY;
        long originX;
        int fontType;

        /// <summary>
        /// Chooses what xryfao does with a character: mode 0 gathers digit groups, while the mode
        /// set from mumfwq.eyypbk(1) copies raw bytes; AddRasterImage and the countdown reset it
        /// from mumfwq.eyypbk(0).
        /// </summary>
        int dataMode;

        // Text collected for the current text element
        private StringBuilder textBuffer = new StringBuilder();

        // Digits collected for the next character code
        private StringBuilder codeBuffer = new StringBuilder(mumfwq.eyypbk(0));

        /// <summary>
        /// Starting resolution, restored to the same expression by xryfau and overwritten by
        /// StoreParameters.
        /// </summary>
        int resolutionX = mumfwq.eyypbk(48);
        int resolutionY = mumfwq.eyypbk(48);
        #endregion

        #region Constructors
        public mumdxu()
            : base((mumdxd)null)
        {
        }

        public mumdxu(mumdxd message)
            : base(message)
        {
        }
        #endregion

        #region Private methods
        /// <summary>
        /// A command matches when its adnvsv value equals the string mumfwt.eyypbu produces for the
        /// key, so each key stands for one command name.
        /// </summary>
        private static bool IsCommand(mumdxx command, int key)
        {
            return command.adnvsv.Equals(mumfwt.eyypbu("", key));
        }

        /// <summary>
        /// Stops at the first matching key; an empty key list matches nothing.
        /// </summary>
        private static bool IsAnyCommand(mumdxx command, params int[] keys)
        {
            foreach (int key in keys)
            {
                if (IsCommand(command, key))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ToArray takes every byte written so far, so the image is built from codes and raw bytes
        /// alike. If decoding throws, image stays null and nothing is placed, but dataMode is still
        /// reset so later characters are not copied as raw bytes.
        /// </summary>
        private bool AddRasterImage()
        {
            mumdtw image = null;
            try
            {
                image = mumdtw.xnqdgz(rasterData.ToArray());
            }
            catch
            {
                // ignore data that cannot be read as an image
            }

            if (image != null)
            {
                // The origin is divided by a fixed factor from mumfwq.eyypbm before the image is
                // positioned.
                image.xnqdhu(originX / mumfwq.eyypbm(119), originY / mumfwq.eyypbm(119));
                image.xnqdhy(resolutionX, resolutionY);
                try
                {
                    if (blavza.wetmcb()) { blavza.wetmbk().yjhhmr(image); }
                    if (blavza.wetmca()) { blavza.wetmbk().yjhhmr(image); }
                }
                catch
                {
                    // ignore failures to place the image
                }
            }

            // Resetting here also leaves raw mode when the byte countdown has not yet reached
            // zero.
            dataMode = mumfwq.eyypbk(0);
            return mumfwq.eyypbk(1) != 0;
        }

        private void FlushText()
        {
            WriteText(textBuffer.ToString());
        }

        /// <summary>
        /// While the blavza.wetmbr() flag is set, a fixed element is emitted ahead of the text and
        /// the flag is reassigned. Text whose length does not exceed the threshold produces no
        /// element of its own.
        /// </summary>
        private void WriteText(string text)
        {
            if (blavza.wetmbr().epdlsb)
            {
                blavza.wetmbq().lysxmi(new mumdzk(mumfwt.eyypbu("", 57365)));
                blavza.wetmbr().epdlsb = mumfwq.eyypbk(0) != 0;
            }

            if (text.Length > mumfwq.eyypbk(0))
            {
                blavza.wetmbq().lysxmi(new mumdzk(text));
            }
        }
        #endregion

        #region Public methods
        public override bool xryfan()
        {
            if (blavza.wetmcb() && textBuffer.Length > mumfwq.eyypbk(0))
            {
                FlushText();
            }
            return mumfwq.eyypbk(1) != 0;
        }

        /// <summary>
        /// Text longer than the threshold is flushed before the character is handled.
        /// </summary>
        public override bool xryfao(int value)
        {
            if (blavza.wetmcb())
            {
                int length = textBuffer.Length;
                if (length > mumfwq.eyypbk(18))
                {
                    FlushText();
                }
            }

            if (pendingCharacters == null)
            {
                pendingCharacters = new mumead();
            }

            int mode = dataMode;
            if (mode == 0)
            {
                // Characters are cast straight to char and gathered until the buffer holds the
                // group length given by mumfwq.eyypbk.
                codeBuffer.Append((char)value);
                if (codeBuffer.Length == mumfwq.eyypbk(6))
                {
                    try
                    {
                        // int.Parse uses the NumberStyles value from mumfwq; a group it rejects
                        // throws and is skipped without adding a code or a byte.
                        int parsed = int.Parse(codeBuffer.ToString(), (NumberStyles)mumfwq.eyypbk(2583));
                        pendingCharacters.wryywm((char)parsed);
                        if (rasterData == null)
                        {
                            rasterData = new MemoryStream();
                        }
                        // The cast keeps only the low eight bits, so a parsed 300 is stored as 44.
                        rasterData.WriteByte((byte)parsed);
                    }
                    catch
                    {
                        // ignore a character code that cannot be parsed
                    }

                    // The buffer is replaced whether or not parsing succeeded, so one bad group
                    // does not shift the groups that follow.
                    codeBuffer = new StringBuilder();
                }
            }
            else if (mode == mumfwq.eyypbk(1))
            {
                if (rasterData == null)
                {
                    rasterData = new MemoryStream();
                }

                // The raw value is also cast to byte, keeping only its low eight bits.
                rasterData.WriteByte((byte)value);
                rasterBytesRemaining -= mumfwq.eyypbk(1);
                // The count must hit exactly zero; starting from 3, the third byte resets
                // dataMode.
                if (rasterBytesRemaining == 0)
                {
                    dataMode = mumfwq.eyypbk(0);
                }
            }

            return mumfwq.eyypbk(1) != 0;
        }

        /// <summary>
        /// Calls the base ujcxxr first, then flushes text and places any gathered image. rasterData
        /// is nulled after placement so the same bytes are not placed again and the next xryfao
        /// starts a fresh stream. The first branch returns early, so the second branch's placement
        /// runs only when wetmcb is false.
        /// </summary>
        public override bool xryfap()
        {
            ujcxxr();

            if (blavza.wetmcb())
            {
                if (textBuffer.Length > mumfwq.eyypbk(0))
                {
                    FlushText();
                }

                if (rasterData != null)
                {
                    AddRasterImage();
                    rasterData = null;
                }

                // This fixed element is written after any flushed text and image, whether or not
                // either existed.
                WriteText(mumfwt.eyypbu("", 60436));
                return mumfwq.eyypbk(1) != 0;
            }

            if (blavza.wetmca() && rasterData != null)
            {
                AddRasterImage();
                rasterData = null;
            }
            return mumfwq.eyypbk(1) != 0;
        }

        public override bool xryfaq(mumdxx command)
        {
            bool on = mumfwq.eyypbk(1) != 0;
            bool handled = mumfwq.eyypbk(0) != 0;
            bool consumed = mumfwq.eyypbk(0) != 0;

            if (blavza.wetmcb())
            {
                // consumed takes on's value for every command in this branch, matched or not; the
                // wetmca branch sets it only for its listed commands.
                consumed = on;

                if (IsAnyCommand(command, 60813, 59172, 61539, 62349, 61442, 61863, 58293, 62420, 62167, 58625, 58558))
                {
                    handled = on;
                }
                // The branches split keys differently: 57845 calls wetmcw twice here but once in
                // the wetmca branch, and 58039 sets the font type here but calls wetmcw there.
                if (IsCommand(command, 59935))
                {
                    blavza.wetmcw();
                    handled = on;
                }
                if (IsAnyCommand(command, 58108, 57845))
                {
                    blavza.wetmcw();
                    blavza.wetmcw();
                    handled = on;
                }

                // Only this branch sets the font type; the wetmca branch accepts the same keys
                // without changing it.
                if (IsAnyCommand(command, 62311, 60927, 63678, 59166))
                {
                    handled = on;
                    jrwqln = mumfwq.eyypbk(0);
                }
                if (IsCommand(command, 59898))
                {
                    handled = on;
                    jrwqln = mumfwq.eyypbk(6);
                }
                if (IsCommand(command, 60566))
                {
                    handled = on;
                    jrwqln = mumfwq.eyypbk(1);
                }
                if (IsCommand(command, 58039))
                {
                    handled = on;
                    jrwqln = mumfwq.eyypbk(5);
                }
                if (IsCommand(command, 61580))
                {
                    handled = on;
                    jrwqln = mumfwq.eyypbk(2);
                }

                // Runs for every command in either branch. When both checks hold, parameters are
                // stored twice, and the raw-data setup and wetmcu also run twice for a single
                // command.
                if (StoreParameters(command))
                {
                    handled = on;
                }

                // Switches xryfao to raw copying for the byte count the command carries and passes
                // the same count to blavza.wetmcu.
                if (IsCommand(command, 63037))
                {
                    dataMode = mumfwq.eyypbk(1);
                    rasterBytesRemaining = command.sagwsk();
                    blavza.wetmcu(rasterBytesRemaining);
                    handled = on;
                }
            }

            if (blavza.wetmca())
            {
                if (IsAnyCommand(command, 60813, 59172, 62311, 59898, 60566, 60927, 63678, 59166, 61580,
                    61539, 62349, 61442, 61863, 58293, 62420, 62167, 58625, 58558))
                {
                    handled = on;
                }
                if (IsAnyCommand(command, 59935, 58039, 57845))
                {
                    consumed = on;
                    blavza.wetmcw();
                    handled = on;
                }
                if (IsCommand(command, 58108))
                {
                    consumed = on;
                    blavza.wetmcw();
                    blavza.wetmcw();
                    handled = on;
                }

                if (StoreParameters(command))
                {
                    handled = on;
                }

                if (IsCommand(command, 63037))
                {
                    dataMode = mumfwq.eyypbk(1);
                    rasterBytesRemaining = command.sagwsk();
                    blavza.wetmcu(rasterBytesRemaining);
                    handled = on;
                }
            }

            // Only commands left unconsumed reach the switch, and every case replaces any handled
            // value set above.
            if (consumed)
            {
                return handled;
            }

            // When wetmbh gives 0 or 1, the command's own string form is written as text after a
            // flush; 2 accepts the command silently; any other value reports it unhandled.
            switch (blavza.wetmbh())
            {
                case 0:
                case 1:
                    FlushText();
                    WriteText(command.ToString());
                    handled = on;
                    break;
                case 2:
                    handled = on;
                    break;
                default:
                    handled = mumfwq.eyypbk(0) != 0;
                    break;
            }
            return handled;
        }

        /// <summary>
        /// Uses independent ifs, so every key is checked. Origins and extents are read through
        /// sagwsk and the rest through sagwsj; returns whether any key matched.
        /// </summary>
        private bool StoreParameters(mumdxx command)
        {
            bool stored = false;
            if (IsCommand(command, 60501)) { originX = command.sagwsk(); stored = true; }
            if (IsCommand(command, 63019)) { originY = command.sagwsk(); stored = true; }
            if (IsCommand(command, 60729)) { extentX = command.sagwsk(); stored = true; }
            if (IsCommand(command, 60782)) { extentY = command.sagwsk(); stored = true; }
            if (IsCommand(command, 62657)) { resolutionX = command.sagwsj(); stored = true; }
            if (IsCommand(command, 59983)) { resolutionY = command.sagwsj(); stored = true; }
            if (IsCommand(command, 62635)) { storedParameter4 = command.sagwsj(); stored = true; }
            if (IsCommand(command, 59930)) { storedParameter1 = command.sagwsj(); stored = true; }
            if (IsCommand(command, 61080)) { storedParameter2 = command.sagwsj(); stored = true; }
            if (IsCommand(command, 63160)) { storedParameter3 = command.sagwsj(); stored = true; }
            return stored;
        }

        /// <summary>
        /// Calls the base ujcxxt, then queries both blavza checks before returning.
        /// </summary>
        public override bool xryfar()
        {
            ujcxxt();
            blavza.wetmcb();
            blavza.wetmca();
            return mumfwq.eyypbk(1) != 0;
        }

        /// <summary>
        /// Flushes pending text when wetmcb holds, in the same way as xryfan.
        /// </summary>
        public override bool xryfas()
        {
            if (blavza.wetmcb() && textBuffer.Length > mumfwq.eyypbk(0))
            {
                FlushText();
            }
            return mumfwq.eyypbk(1) != 0;
        }

        /// <summary>
        /// Restores the positional, resolution and parameter fields, the mode and the countdown;
        /// codeBuffer, rasterData and fontType keep their current values.
        /// </summary>
        public override void xryfau()
        {
            textBuffer = new StringBuilder();
            pendingCharacters = null;
            originX = mumfwq.eyypbk(0);
            originY = mumfwq.eyypbk(0);
            extentX = mumfwq.eyypbk(0);
            extentY = mumfwq.eyypbk(0);
            resolutionX = mumfwq.eyypbk(48);
            resolutionY = mumfwq.eyypbk(48);
            storedParameter4 = mumfwq.eyypbk(0);
            storedParameter1 = mumfwq.eyypbk(0);
            storedParameter2 = mumfwq.eyypbk(0);
            storedParameter3 = mumfwq.eyypbk(0);
            dataMode = mumfwq.eyypbk(0);
            rasterBytesRemaining = mumfwq.eyypbk(0);
        }
        #endregion
    }
}
