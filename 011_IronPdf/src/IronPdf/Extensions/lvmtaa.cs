/*
 * Handles a stream of callbacks for embedded content: single character values, named tokens that
 * may carry numeric arguments, and several notification calls. Token handling records two corner
 * points, a width and height, four metrics and a kind. One token switches ymhdbs from parsing
 * digit characters into charSink to copying a counted run of raw bytes into binaryData. When
 * ymhdbt runs, FlushBinaryData turns the collected bytes into an lvmswc, places and sizes it from
 * the recorded values, and adds it to qfymiw.avff(). Text goes out through EmitText into
 * qfymiw.avfj(), and ymhdby clears recorded values between uses.
 */
using System.IO;
using System.Text;
using System.Globalization;
using static IronPdf.Extensions.lvmxrj;
namespace IronPdf.Extensions
{
    internal class lvmtaa : lvmszs
    {
        public const int qfymkr = 1;
        public const int qfymks = 0;
        public const int qfymkt = 3;
        public const int qfymku = 0;
        public const int qfymkv = 7;
        public const int qfymkw = 5;

        const int BinaryMode = 1;
        const int TextMode = 0;

        const int StateLimit = 15;
        /// <summary>
        /// Bytes still expected while readMode is in byte mode. It is loaded from a token's avgn()
        /// value and counted down by ymhdbs; reaching zero returns to character mode.
        /// </summary>
        long pendingByteCount;

        int firstMetric;
        int secondMetric;
        int thirdMetric;
        int fourthMetric;
        lvmtcj charSink;
        /// <summary>
        /// Selects what ymhdbs does with each value: 0 means parse characters through hexDigits,
        /// dykfqh(1) means append raw bytes to binaryData. Only the byte-count token in ymhdbu
        /// enters byte mode.
        /// </summary>
        int readMode;
        /// <summary>
        /// Created on the first byte in ymhdbs and set back to null after each flush in ymhdbt, so
        /// every run of bytes starts with an empty stream.
        /// </summary>
        MemoryStream binaryData;
        /// <summary>
        /// Corner coordinates come from token.avgn() and are divided by aybv(118) before being
        /// passed to the image in FlushBinaryData.
        /// </summary>
        long secondY;
        long secondX;
        long firstY;
        long firstX;
        int kind;
        StringBuilder pendingText = new StringBuilder();

        /// <summary>
        /// The parameterless form passes a null owner to the base class.
        /// </summary>
        public lvmtaa() : base(null) { }

        public lvmtaa(lvmszj owner) : base(owner) { }

        /// <summary>
        /// Written only by the first token block of ymhdbu. Different tokens assign different
        /// dykfqh results, and the last matching token wins.
        /// </summary>
        public int ekkpus { get => kind; private set => kind = value; }

        StringBuilder hexDigits = new StringBuilder(dykfqh(0));

        /// <summary>
        /// Both sizes start at dykfqh(57), and ymhdby restores that value, so an image with no size
        /// tokens still gets this default in FlushBinaryData.
        /// </summary>
        int width = dykfqh(57);
        int height = dykfqh(57);

        /// <summary>
        /// Emits any buffered text, but only while qfymiw.avfq() reports true.
        /// </summary>
        public override bool ymhdbr()
        {
            if (qfymiw.avfq() && pendingText.Length > dykfqh(0))
                FlushPendingText();
            return dykfqh(1) != 0;
        }

        /// <summary>
        /// Takes one input value and routes it by readMode. Characters are gathered into a
        /// fixed-length group and parsed into a single char; in byte mode, each value is stored as
        /// one byte.
        /// </summary>
        public override bool ymhdbs(int value)
        {
            // The flush here only happens once the buffer is longer than dykfqh(14), while the
            // other callers flush once it is longer than dykfqh(0).
            if (qfymiw.avfq() && pendingText.Length > dykfqh(14))
                FlushPendingText();
            // Created on demand and dropped by ymhdby, so each use after a reset starts with a new
            // sink.
            if (charSink == null) charSink = new lvmtcj();
            int mode = readMode;
            if (mode == 0)
            {
                hexDigits.Append((char)value);
                if (hexDigits.Length == dykfqh(7))
                {
                    // A group that fails to parse is dropped silently. The buffer is replaced
                    // after the try either way, so one bad group does not block later groups.
                    try { charSink.xcmylo((char)(int.Parse(hexDigits.ToString(), (NumberStyles)dykfqh(568)))); } catch { }
                    hexDigits = new StringBuilder();
                }
            }
            else if (mode == dykfqh(1))
            {
                if (binaryData == null)
                    binaryData = new MemoryStream();
                binaryData.WriteByte((byte)(value));
                // The count drops by dykfqh(1) per stored byte. When it reaches exactly zero, the
                // next value is treated as a character again.
                pendingByteCount -= dykfqh(1);
                if (pendingByteCount == 0)
                    readMode = dykfqh(0);
            }
            return dykfqh(1) != 0;
        }

        /// <summary>
        /// Runs base ibybik first. If avfq() reports true, it emits pending text, hands any
        /// collected bytes to FlushBinaryData, and then emits a fixed string. Otherwise it flushes
        /// bytes only when avfo() reports true.
        /// </summary>
        public override bool ymhdbt()
        {
            ibybik();
            if (qfymiw.avfq())
            {
                if (pendingText.Length > dykfqh(0))
                    FlushPendingText();
                if (binaryData != null)
                {
                    FlushBinaryData();
                    // Clearing the stream here makes the next byte run create a fresh MemoryStream
                    // instead of adding to the image just flushed.
                    binaryData = null;
                }
                EmitText(lvmxri.dykfqh(296996));
                return dykfqh(1) != 0;
            }
            if (qfymiw.avfo() == false)
                return dykfqh(1) != 0;
            if (binaryData != null)
            {
                FlushBinaryData();
                binaryData = null;
            }
            return dykfqh(1) != 0;
        }

        /// <summary>
        /// Checks the token's wextlz against fixed names, first in a block guarded by avfq() and
        /// then in a block guarded by avfo(). If both report true, both blocks run on the same
        /// token. A match assigns handled and may record a numeric argument. Some matches also set
        /// consumed and call qfymiw.avfp(). A consumed token returns right away; any other token
        /// falls through to the switch on qfymiw.fqsshd().
        /// </summary>
        public override bool ymhdbu(lvmtad token)
        {
            bool handled = dykfqh(0) != 0;
            bool consumed = (byte)dykfqh(0) != 0;
            if (qfymiw.avfq())
            {
                consumed = (byte)dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(296998)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297022)))
                {
                    consumed = (byte)dykfqh(1) != 0;
                    qfymiw.avfp();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297011)))
                {
                    consumed = (byte)dykfqh(1) != 0;
                    qfymiw.avfp();
                    handled = dykfqh(1) != 0;
                }
                // This key is checked again further down in the same block, so a match calls
                // qfymiw.avfp() twice.
                if (token.wextlz.Equals(lvmxri.dykfqh(296971)))
                {
                    consumed = (byte)dykfqh(1) != 0;
                    qfymiw.avfp();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(296963)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(296990)))
                {
                    handled = dykfqh(1) != 0;
                    ekkpus = dykfqh(0);
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(296982)))
                {
                    handled = dykfqh(1) != 0;
                    ekkpus = dykfqh(7);
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297198)))
                {
                    handled = dykfqh(1) != 0;
                    ekkpus = dykfqh(1);
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297185)))
                {
                    handled = dykfqh(1) != 0;
                    ekkpus = dykfqh(0);
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297209)))
                {
                    handled = dykfqh(1) != 0;
                    ekkpus = dykfqh(0);
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297202)))
                {
                    handled = dykfqh(1) != 0;
                    ekkpus = dykfqh(30);
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297156)))
                {
                    handled = dykfqh(1) != 0;
                    ekkpus = dykfqh(0);
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297183)))
                {
                    handled = dykfqh(1) != 0;
                    ekkpus = dykfqh(8);
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297175)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297130)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297148)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297138)))
                {
                    // Coordinate tokens read a long argument through avgn(), while size and metric
                    // tokens further down read theirs through ncavtf().
                    firstX = token.avgn();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297097)))
                {
                    firstY = token.avgn();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297092)))
                {
                    secondX = token.avgn();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297119)))
                {
                    secondY = token.avgn();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297110)))
                {
                    width = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297320)))
                {
                    height = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297314)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(296971)))
                {
                    consumed = (byte)dykfqh(1) != 0;
                    qfymiw.avfp();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297332)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297293)))
                {
                    fourthMetric = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297284)))
                {
                    firstMetric = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297311)))
                {
                    secondMetric = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297302)))
                {
                    thirdMetric = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297257)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297254)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297279)))
                {
                    // Switches ymhdbs to byte mode for the number of bytes given by the token's
                    // argument, and also passes that count to qfymiw.fqsshe.
                    readMode = dykfqh(1);
                    pendingByteCount = token.avgn();
                    qfymiw.fqsshe(pendingByteCount);
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297275)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297011)))
                {
                    consumed = (byte)dykfqh(1) != 0;
                    qfymiw.avfp();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297267)))
                    handled = dykfqh(1) != 0;
            }
            if (qfymiw.avfo())
            {
                if (token.wextlz.Equals(lvmxri.dykfqh(296998)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297022)))
                {
                    consumed = (byte)dykfqh(1) != 0;
                    qfymiw.avfp();
                    handled = dykfqh(1) != 0;
                }
                // This match does not set consumed here, but the same key is checked again near
                // the end of this block, and that check sets it and calls avfp() a second time.
                if (token.wextlz.Equals(lvmxri.dykfqh(297011)))
                {
                    handled = dykfqh(1) != 0;
                    qfymiw.avfp();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(296963)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(296990)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(296982)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297198)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297185)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297209)))
                    handled = dykfqh(1) != 0;
                // In this block the key sets consumed and calls avfp(), while in the avfq() block
                // the same key only assigns ekkpus.
                if (token.wextlz.Equals(lvmxri.dykfqh(297202)))
                {
                    consumed = (byte)dykfqh(1) != 0;
                    qfymiw.avfp();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297156)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297183)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297175)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297130)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297148)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297138)))
                {
                    firstX = token.avgn();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297097)))
                {
                    firstY = token.avgn();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297092)))
                {
                    secondX = token.avgn();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297119)))
                {
                    secondY = token.avgn();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297110)))
                {
                    width = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297320)))
                {
                    height = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297314)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(296971)))
                {
                    consumed = (byte)dykfqh(1) != 0;
                    qfymiw.avfp();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297332)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297293)))
                {
                    fourthMetric = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297284)))
                {
                    firstMetric = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297311)))
                {
                    secondMetric = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297302)))
                {
                    thirdMetric = token.ncavtf();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297257)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297254)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297279)))
                {
                    readMode = dykfqh(1);
                    pendingByteCount = token.avgn();
                    qfymiw.fqsshe(pendingByteCount);
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297275)))
                    handled = dykfqh(1) != 0;
                if (token.wextlz.Equals(lvmxri.dykfqh(297011)))
                {
                    consumed = (byte)dykfqh(1) != 0;
                    qfymiw.avfp();
                    handled = dykfqh(1) != 0;
                }
                if (token.wextlz.Equals(lvmxri.dykfqh(297267)))
                    handled = dykfqh(1) != 0;
            }
            // A consumed token never reaches the text path below, so it does not flush pending
            // text.
            if (consumed)
                return handled;
            // fqsshd() selects the outcome: 0 and 1 flush pending text and emit the token's own
            // text; 2 accepts the token without output; any other value leaves handled at its
            // dykfqh(0) result.
            switch (qfymiw.fqsshd())
            {
                case 0:
                    FlushPendingText();
                    EmitText(token.ToString());
                    handled = dykfqh(1) != 0;
                    break;
                case 1:
                    FlushPendingText();
                    EmitText(token.ToString());
                    handled = dykfqh(1) != 0;
                    break;
                case 2:
                    handled = dykfqh(1) != 0;
                    break;
                default:
                    handled = dykfqh(0) != 0;
                    break;
            }
            return handled;
        }

        /// <summary>
        /// Runs base ibybil before calling qfymiw.avfq() and qfymiw.avfo().
        /// </summary>
        public override bool ymhdbv()
        {
            ibybil();
            qfymiw.avfq();
            qfymiw.avfo();
            return dykfqh(1) != 0;
        }

        /// <summary>
        /// Same flush rule as ymhdbr: buffered text is emitted only while avfq() reports true.
        /// </summary>
        public override bool ymhdbw()
        {
            if (qfymiw.avfq() && pendingText.Length > dykfqh(0))
                FlushPendingText();
            return dykfqh(1) != 0;
        }

        /// <summary>
        /// Restores recorded values and the read mode to their starting values. binaryData,
        /// hexDigits and ekkpus are left as they are.
        /// </summary>
        public override void ymhdby()
        {
            pendingText = new StringBuilder();
            charSink = null;
            firstX = dykfqh(0);
            firstY = dykfqh(0);
            secondX = dykfqh(0);
            secondY = dykfqh(0);
            width = dykfqh(57);
            height = dykfqh(57);
            fourthMetric = dykfqh(0);
            firstMetric = dykfqh(0);
            secondMetric = dykfqh(0);
            thirdMetric = dykfqh(0);
            readMode = dykfqh(0);
            pendingByteCount = dykfqh(0);
        }

        /// <summary>
        /// Builds the image from every byte collected so far. If lvmswc.dknyhs throws, no image is
        /// added, but readMode is still reset at the end.
        /// </summary>
        bool FlushBinaryData()
        {
            lvmswc image = null;
            try { image = lvmswc.dknyhs(binaryData.ToArray()); } catch { }
            if (image != null)
            {
                // Both corner points are divided by the same factor. For example, if the factor
                // were 20, a stored 1440 would be placed at 72. The second point is applied first
                // and the first point last, when set, and width and height are applied after both.
                image.dknyin(secondX / aybv(118), secondY / aybv(118));
                if (firstX != 0L && firstY != 0L)
                    image.dknyin(firstX / aybv(118), firstY / aybv(118));
                image.dknyir(width, height);
                try
                {
                    // Each guard that reports true adds the same image once, so if avfq() and
                    // avfo() both report true, it is added twice. Exceptions from adding are
                    // swallowed.
                    if (qfymiw.avfq())
                        qfymiw.avff().Add(image);
                    if (qfymiw.avfo())
                        qfymiw.avff().Add(image);
                }
                catch
                {
                }
            }
            readMode = dykfqh(0);
            return dykfqh(1) != 0;
        }

        void FlushPendingText() => EmitText(pendingText.ToString());

        /// <summary>
        /// Writes output as lvmtbq entries in qfymiw.avfj().
        /// </summary>
        void EmitText(string text)
        {
            // When the sgwebe flag is set, a fixed lvmtbq entry is added ahead of the text, and
            // the flag is then cleared. That entry is added only once until something sets the
            // flag again.
            if (qfymiw.avfk().sgwebe)
            {
                qfymiw.avfj().Add(new lvmtbq(lvmxri.dykfqh(297227)));
                qfymiw.avfk().sgwebe = dykfqh(0) != 0;
            }
            // Text no longer than dykfqh(0) adds no entry, though the step above still runs.
            if (text.Length > dykfqh(0))
                qfymiw.avfj().Add(new lvmtbq(text));
        }
    }
}
