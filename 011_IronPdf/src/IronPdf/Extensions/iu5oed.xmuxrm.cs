/*
 * Turns a stream of keyword events and raw characters into images and outgoing command messages,
 * using state kept across calls. yidqam reads each keyword from berh.iawbkf and stores sizes,
 * factors and a kind value, or switches input to binary mode for a byte count. yidqak then
 * collects each character, either as hex digits or as raw bytes, into one buffer. yidqal applies
 * that buffer as an image, drops it and, on the fkvhkx path, sends a closing command. yidqaj and
 * yidqao only send pending command text, and SendCommand sends any one-time message marked by the
 * hwevfp flag before the first text.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Security.AccessControl;
using System.Security.Authentication.ExtendedProtection;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Handler derived from xmuxre whose overrides are driven from outside; the fields below carry
    /// state from one call to the next, so calls must keep the order of the stream they read.
    /// </summary>
    internal sealed class xmuxrm : xmuxre
    {
        /// <summary>
        /// Names for the two inputMode states; yidqak compares inputMode with the literal 0 for hex
        /// input.
        /// </summary>
        private const int BinaryInputMode = 1;

        private const int HexInputMode = 0;

        /// <summary>
        /// Not read by any member here.
        /// </summary>
        private const int KindLimit = 15;

        public const int ypkykg = 1;

        public const int ypkykh = 0;

        public const int ypkyki = 3;

        public const int ypkykj = 0;

        public const int ypkykk = 7;

        public const int ypkykl = 5;

        /// <summary>
        /// Count of raw bytes still expected in binary mode; set from the keyword that starts
        /// binary input and lowered once per character in yidqak.
        /// </summary>
        private long binaryBytesRemaining;

        /// <summary>
        /// The four values below are stored by yidqam from sqvfur and are not read elsewhere in
        /// this class.
        /// </summary>
        private int firstValue;

        private int secondValue;

        private int thirdValue;

        private int fourthValue;

        /// <summary>
        /// Created lazily on the first yidqak call; each decoded hex value is added to it as a
        /// char.
        /// </summary>
        private xmuxtv textCollector;

        /// <summary>
        /// Bytes gathered by yidqak in either mode; yidqal hands them to ApplyBinaryData and then
        /// sets this to null, so the next group starts a new stream.
        /// </summary>
        private System.IO.MemoryStream binaryData;

        /// <summary>
        /// Size pairs read with sqvfus; ApplyBinaryData divides each by xmuzqi.dmgoaq(119) before
        /// passing it to the image.
        /// </summary>
        private long firstSizeY;

        private long firstSizeX;

        private long secondSizeY;

        private long secondSizeX;

        /// <summary>
        /// Backing field for ebsirm; only the keyword matches in the fkvhkx branch of yidqam write
        /// it.
        /// </summary>
        private int kindValue;

        /// <summary>
        /// Selects how yidqak treats each character: hex digits when it equals 0, raw bytes when it
        /// equals xmuzqi.dmgoao(1).
        /// </summary>
        private int inputMode;

        /// <summary>
        /// Text that FlushPendingCommand sends; no member here appends to it, so its length checks
        /// only matter when it holds content.
        /// </summary>
        private System.Text.StringBuilder pendingCommand;

        /// <summary>
        /// Hex digits gathered so far for the next decoded value; replaced with a new builder after
        /// each parse attempt.
        /// </summary>
        private System.Text.StringBuilder hexDigits;

        /// <summary>
        /// Factors passed to fkdlfa on each image; they start from xmuzqi.dmgoao(42) and may be
        /// replaced by keywords in yidqam.
        /// </summary>
        private int factorX;

        private int factorY;

        /// <summary>
        /// Builds the handler with a null handler passed to the base; the field setup is the same
        /// as in the other constructor.
        /// </summary>
        public xmuxrm()
            : base(null)
        {
            this.pendingCommand = new System.Text.StringBuilder();
            this.hexDigits = new System.Text.StringBuilder(xmuzqi.dmgoao(0));
            this.factorX = xmuzqi.dmgoao(42);
            this.factorY = xmuzqi.dmgoao(42);
        }

        /// <summary>
        /// Passes handler to the base class and sets the same starting values for the builders and
        /// factors as the parameterless constructor.
        /// </summary>
        public xmuxrm(xmuxqv handler)
            : base(handler)
        {
            this.pendingCommand = new System.Text.StringBuilder();
            this.hexDigits = new System.Text.StringBuilder(xmuzqi.dmgoao(0));
            this.factorX = xmuzqi.dmgoao(42);
            this.factorY = xmuzqi.dmgoao(42);
        }

        /// <summary>
        /// Kind value most recently chosen by a keyword in yidqam; only this class can change it.
        /// </summary>
        public int ebsirm
        {
            get
            {
                return this.kindValue;
            }
            private set
            {
                this.kindValue = value;
            }
        }

        /// <summary>
        /// Builds an image from the gathered bytes, sizes and scales it, and passes it on. If
        /// fkdleb throws, the exception is swallowed and image stays null, so the sizing and
        /// hand-off are skipped, but inputMode is still reset. The return value is not used by the
        /// callers here.
        /// </summary>
        private bool ApplyBinaryData()
        {
            xmuxno image = null;

            try
            {
                image = xmuxno.fkdleb(this.binaryData.ToArray());
            }
            catch
            {
            }

            // First sizes are always applied when an image exists; the second pair is applied
            // after it only when both of its parts are nonzero. For example, secondSizeX set while
            // secondSizeY is still 0 skips the second call.
            if (image != null)
            {
                image.fkdlew(this.firstSizeX / xmuzqi.dmgoaq(119), this.firstSizeY / xmuzqi.dmgoaq(119));
                if (this.secondSizeX != 0L && this.secondSizeY != 0L)
                    image.fkdlew(this.secondSizeX / xmuzqi.dmgoaq(119), this.secondSizeY / xmuzqi.dmgoaq(119));
                // Factors are applied after both size calls, using the defaults unless a keyword
                // replaced them.
                image.fkdlfa(this.factorX, this.factorY);

                // The two checks are independent, so when fkvhkx and fkvhkw both hold, the same
                // image is passed to unfuns twice; any exception there is swallowed.
                try
                {
                    if (this.ypkyij.fkvhkx())
                    {
                        this.ypkyij.fkvhkg().unfuns(image);
                    }

                    if (this.ypkyij.fkvhkw())
                    {
                        this.ypkyij.fkvhkg().unfuns(image);
                    }
                }
                catch
                {
                }
            }

            // Resets the input mode whether or not an image was built, so a failed image never
            // leaves yidqak in binary mode.
            this.inputMode = xmuzqi.dmgoao(0);
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// 保留中のコマンドをフラッシュします。
        /// </summary>
        private void FlushPendingCommand()
        {
            // Sends the builder's current text through SendCommand, which drops it if it is empty.
            SendCommand(this.pendingCommand.ToString());
        }

        /// <summary>
        /// コマンドをセッションに送信します。
        /// </summary>
        /// <param name="text">送信するコマンドのテキスト。</param>
        private void SendCommand(string text)
        {
            // When the hwevfp flag is set, one fixed message is sent ahead of the text and the
            // flag is then cleared. This sends it once per time the flag is raised, even when text
            // itself turns out to be empty.
            if (this.ypkyij.fkvhkn().hwevfp)
            {
                this.ypkyij.fkvhkm().ykidns(new xmuxtc(xmuzql.dmgoay("", 62721)));
                this.ypkyij.fkvhkn().hwevfp = xmuzqi.dmgoao(0) != 0;
            }

            // モデル メッセージを送信します。
            if (text.Length > xmuzqi.dmgoao(0))
            {
                this.ypkyij.fkvhkm().ykidns(new xmuxtc(text));
            }
        }

        /// <summary>
        /// When fkvhkx holds, sends any pending command text; the loop always exits after one pass,
        /// so it runs like a single if.
        /// </summary>
        public override bool yidqaj()
        {
            while (this.ypkyij.fkvhkx())
            {
                // 保留中のコマンドをフラッシュします。
                if (this.pendingCommand.Length > xmuzqi.dmgoao(0))
                {
                    this.FlushPendingCommand();
                }

                break;
            }

            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Takes one character of input. It first sends pending text once it is longer than
        /// xmuzqi.dmgoao(16) under fkvhkx, then decodes the character as hex or stores it as a raw
        /// byte, depending on inputMode.
        /// </summary>
        public override bool yidqak(int beqy)
        {
            if (this.ypkyij.fkvhkx())
            {
                if (this.pendingCommand.Length > xmuzqi.dmgoao(16))
                {
                    this.FlushPendingCommand();
                }
            }

            // Creates the collector on first use, when the field is null.
            if ((this.textCollector == null ? 0 : xmuzqi.dmgoao(1)) == 0)
            {
                this.textCollector = new xmuxtv();
            }

            // Hex mode: characters are gathered until the builder reaches xmuzqi.dmgoao(3)
            // characters, then parsed as one value.
            if (this.inputMode == 0)
            {
                this.hexDigits.Append((char)beqy);
                if (this.hexDigits.Length == xmuzqi.dmgoao(3))
                {
                    try
                    {
                        // int.Parse with HexNumber throws on a non-hex character such as 'G'; the
                        // catch swallows it and the reset below discards those digits. A string
                        // like "1FF" parses to 511, which the char cast keeps whole, while the
                        // byte cast in the default unchecked context keeps only the low 8 bits,
                        // 0xFF.
                        int hexByte = int.Parse(this.hexDigits.ToString(), System.Globalization.NumberStyles.HexNumber);
                        this.textCollector.tfypst((char)hexByte);
                        if (this.binaryData == null)
                        {
                            this.binaryData = new System.IO.MemoryStream();
                        }
                        this.binaryData.WriteByte((byte)hexByte);
                    }
                    catch
                    {
                    }

                    // Runs after both success and failure, so each group of digits is parsed only
                    // once.
                    this.hexDigits = new System.Text.StringBuilder();
                }
            }
            else if (this.inputMode == xmuzqi.dmgoao(1))
            {
                // Binary mode: each character is written as one byte and the count drops. When the
                // count reaches exactly 0, yidqak returns to hex mode.
                if ((this.binaryData == null ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0)
                {
                    this.binaryData = new System.IO.MemoryStream();
                }

                this.binaryData.WriteByte((byte)beqy);
                this.binaryBytesRemaining -= xmuzqi.dmgoao(1);
                if (this.binaryBytesRemaining == 0L)
                {
                    this.inputMode = xmuzqi.dmgoao(0);
                }
            }

            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Ends the current group. The base call lwxgeh comes first, and then the fkvhkx path
        /// flushes pending text, applies any gathered bytes and sends a fixed closing command. The
        /// fkvhkw path only applies the bytes.
        /// </summary>
        public override bool yidqal()
        {
            this.lwxgeh();

            if (this.ypkyij.fkvhkx())
            {
                // 保留中のコマンドをフラッシュします。
                if (this.pendingCommand.Length > xmuzqi.dmgoao(0))
                {
                    this.FlushPendingCommand();
                }

                // Setting binaryData to null after applying keeps the same bytes from being
                // applied again at the next group end.
                if (this.binaryData != null)
                {
                    this.ApplyBinaryData();
                    this.binaryData = null;
                }

                // Sent even when there was no pending text or data, and the method returns here,
                // so the fkvhkw check below is not reached on this path.
                this.SendCommand(xmuzql.dmgoay("", 58971));
                return xmuzqi.dmgoao(1) != 0;
            }

            if (this.ypkyij.fkvhkw())
            {
                if (this.binaryData != null)
                {
                    this.ApplyBinaryData();
                    this.binaryData = null;
                }
            }

            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Matches the keyword in berh.iawbkf against fixed strings in two blocks, one for fkvhkx
        /// and one for fkvhkw; both blocks run when both hold, and later assignments win. A keyword
        /// that sets handled ends the call with result. Otherwise fkvhkd picks a fallback that may
        /// pass the keyword on as a command.
        /// </summary>
        public override bool yidqam(xmuxrp berh)
        {
            bool result = xmuzqi.dmgoao(0) != 0;
            bool handled = xmuzqi.dmgoao(0) != 0;

            // handled is assigned when this branch starts, so the value it gets here decides on
            // its own whether the fallback switch at the end runs for any keyword met under
            // fkvhkx.
            if (this.ypkyij.fkvhkx())
            {
                handled = xmuzqi.dmgoao(1) != 0;

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 60481)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                // Keywords that call fkvhls also mark the event handled, so they never reach the
                // fallback that sends berh as text.
                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62267)))
                {
                    handled = xmuzqi.dmgoao(1) != 0;
                    this.ypkyij.fkvhls();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 57438)))
                {
                    handled = xmuzqi.dmgoao(1) != 0;
                    this.ypkyij.fkvhls();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 61968)))
                {
                    handled = xmuzqi.dmgoao(1) != 0;
                    this.ypkyij.fkvhls();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 63661)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                // In this block each kind keyword also sets ebsirm to a fixed xmuzqi.dmgoao value.
                // Several keywords map to the same value.
                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58634)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                    this.ebsirm = xmuzqi.dmgoao(0);
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58727)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                    this.ebsirm = xmuzqi.dmgoao(3);
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 60136)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                    this.ebsirm = xmuzqi.dmgoao(1);
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62761)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                    this.ebsirm = xmuzqi.dmgoao(0);
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 59653)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                    this.ebsirm = xmuzqi.dmgoao(0);
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58168)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                    this.ebsirm = xmuzqi.dmgoao(2);
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 60961)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                    this.ebsirm = xmuzqi.dmgoao(0);
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62366)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                    this.ebsirm = xmuzqi.dmgoao(14);
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58409)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62996)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62765)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                // Size keywords read a long with sqvfus; the values are used only when
                // ApplyBinaryData next runs.
                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62758)))
                {
                    this.secondSizeX = berh.sqvfus();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 60472)))
                {
                    this.secondSizeY = berh.sqvfus();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 61940)))
                {
                    this.firstSizeX = berh.sqvfus();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 60042)))
                {
                    this.firstSizeY = berh.sqvfus();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                // Factor keywords read an int with sqvfur and replace the defaults set in the
                // constructor.
                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 57827)))
                {
                    this.factorX = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 63466)))
                {
                    this.factorY = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62002)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 61968)))
                {
                    handled = xmuzqi.dmgoao(1) != 0;
                    this.ypkyij.fkvhls();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58821)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58022)))
                {
                    this.fourthValue = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 57567)))
                {
                    this.firstValue = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58668)))
                {
                    this.secondValue = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58355)))
                {
                    this.thirdValue = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58671)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 57932)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                // Starts binary input: the following characters up to sqvfus's count go to
                // yidqak's raw byte path, and the count is also passed to fkvhlq.
                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62154)))
                {
                    this.inputMode = xmuzqi.dmgoao(1);
                    this.binaryBytesRemaining = berh.sqvfus();
                    this.ypkyij.fkvhlq(this.binaryBytesRemaining);
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62559)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 57438)))
                {
                    handled = xmuzqi.dmgoao(1) != 0;
                    this.ypkyij.fkvhls();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 59776)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }
            }

            // Mirrors the keyword list above with some differences: kind keywords only set result
            // here and leave ebsirm alone, and 58168 calls fkvhls and marks the event handled
            // instead.
            if (this.ypkyij.fkvhkw())
            {
                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 60481)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62267)))
                {
                    handled = xmuzqi.dmgoao(1) != 0;
                    this.ypkyij.fkvhls();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                // This first match on 57438 calls fkvhls without setting handled; a later match on
                // the same keyword in this block sets it.
                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 57438)))
                {
                    this.ypkyij.fkvhls();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 63661)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58634)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58727)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 60136)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62761)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 59653)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58168)))
                {
                    handled = xmuzqi.dmgoao(1) != 0;
                    this.ypkyij.fkvhls();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 60961)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62366)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58409)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62996)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62765)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62758)))
                {
                    this.secondSizeX = berh.sqvfus();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 60472)))
                {
                    this.secondSizeY = berh.sqvfus();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 61940)))
                {
                    this.firstSizeX = berh.sqvfus();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 60042)))
                {
                    this.firstSizeY = berh.sqvfus();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 57827)))
                {
                    this.factorX = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 63466)))
                {
                    this.factorY = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62002)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 61968)))
                {
                    handled = xmuzqi.dmgoao(1) != 0;
                    this.ypkyij.fkvhls();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58821)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58022)))
                {
                    this.fourthValue = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 57567)))
                {
                    this.firstValue = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58668)))
                {
                    this.secondValue = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58355)))
                {
                    this.thirdValue = berh.sqvfur();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 58671)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 57932)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62154)))
                {
                    this.inputMode = xmuzqi.dmgoao(1);
                    this.binaryBytesRemaining = berh.sqvfus();
                    this.ypkyij.fkvhlq(this.binaryBytesRemaining);
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 62559)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 57438)))
                {
                    handled = xmuzqi.dmgoao(1) != 0;
                    this.ypkyij.fkvhls();
                    result = xmuzqi.dmgoao(1) != 0;
                }

                if (berh.iawbkf.Equals(xmuzql.dmgoay("", 59776)))
                {
                    result = xmuzqi.dmgoao(1) != 0;
                }
            }

            // A handled keyword returns at once, with no fallback text sent.
            if (handled)
            {
                return result;
            }

            // Fallback for keywords that are not handled, chosen by fkvhkd. Cases 0 and 1 send
            // pending text and then the keyword's string form, case 2 just reports success, and
            // any other value reports false.
            switch (this.ypkyij.fkvhkd())
            {
                case 0:
                    this.FlushPendingCommand();
                    this.SendCommand(berh.ToString());
                    result = xmuzqi.dmgoao(1) != 0;
                    break;

                case 1:
                    this.FlushPendingCommand();
                    result = xmuzqi.dmgoao(1) != 0;
                    this.SendCommand(berh.ToString());
                    break;

                case 2:
                    result = xmuzqi.dmgoao(1) != 0;
                    break;

                default:
                    result = xmuzqi.dmgoao(0) != 0;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Same flush as yidqaj: under fkvhkx, sends any pending command text, then returns the
        /// same fixed value.
        /// </summary>
        public override bool yidqao()
        {
            while (this.ypkyij.fkvhkx())
            {
                // 保留中のコマンドをフラッシュします。
                if (this.pendingCommand.Length > xmuzqi.dmgoao(0))
                {
                    this.FlushPendingCommand();
                }

                break;
            }

            return xmuzqi.dmgoao(1) != 0;
        }
    }
}
