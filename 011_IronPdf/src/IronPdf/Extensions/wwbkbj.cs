/*
 * Turns a stream of parser callbacks into text runs and pictures on the inherited nmwnme context.
 * yvfvmu inspects each attribute by its wgclsy name and stores picture sizes, scales, options and
 * fnucvf; it can also switch dataMode to a counted binary mode. yvfvms then takes one value at a
 * time, either collecting characters in hexDigits until its length matches dulxbi(2) and parsing
 * them into a byte, or taking raw bytes, and appends the result to binaryData. yvfvmt closes a
 * group: it flushes pending text, lets AddPicture build a picture from the collected bytes and
 * hand it to nmwnme, then drops the buffer so the next group starts empty. The avff and avfd
 * checks on nmwnme gate almost every step, and yvfvmy returns most fields to their starting
 * values.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

#pragma warning disable
namespace IronPdf.Extensions
{
    /// <summary>
    /// Except for yvfvmu, every override ends by returning dulxbi(1) != 0, so callers get the same
    /// answer however the step went.
    /// </summary>
    internal class wwbkbj : wwbkbb
    {
        /// <summary>
        /// yvfvms compares dataMode with the literal 0 and with dulxbi(1), not with these
        /// constants, so changing these constants alone does not change the modes.
        /// </summary>
        private const int BinaryMode = 1;
        private const int HexMode = 0;
        /// <summary>
        /// Passed through dulxbi in yvfvms to form the length above which pending text is flushed
        /// before the next value is handled.
        /// </summary>
        private const int MaxPendingTextLength = 15;
        public const int nmwnob = 1;
        public const int nmwnoc = 0;
        public const int nmwnod = 3;
        public const int nmwnoe = 0;
        public const int nmwnof = 7;
        public const int nmwnog = 5;

        /// <summary>
        /// Set from avgb() of the 301017 attribute and lowered by one for each byte taken in binary
        /// mode; binary mode ends only when this reaches exactly zero.
        /// </summary>
        private long remainingBinaryBytes;

        private int pictureOption1;

        private int pictureOption2;

        private int pictureOption3;

        private int pictureOption4;

        /// <summary>
        /// Read by the flush paths; AddText receives its contents, but the builder is not cleared
        /// there, only replaced by yvfvmy.
        /// </summary>
        private StringBuilder pendingText = new StringBuilder();

        /// <summary>
        /// Created on the first value yvfvms receives and set back to null by yvfvmy; each parsed
        /// number is also appended here as a char.
        /// </summary>
        private wwbkds decodedChars;

        /// <summary>
        /// Collects picture bytes from both modes of yvfvms. It is created lazily, turned into a
        /// picture by AddPicture and set to null by yvfvmt afterwards, so a null buffer means no
        /// picture is pending.
        /// </summary>
        private MemoryStream binaryData;

        /// <summary>
        /// The constructor argument is a capacity; after the first parse attempt the field is
        /// replaced by a builder with default capacity.
        /// </summary>
        private StringBuilder hexDigits = new StringBuilder(wwbpct.dulxbi(0));

        /// <summary>
        /// The four sizes come from avgb() of their attributes; AddPicture divides each by
        /// aybk(118) before passing width and height pairs to lxceup.
        /// </summary>
        private long secondaryHeight;

        private long secondaryWidth;

        private long primaryHeight;

        private long primaryWidth;

        /// <summary>
        /// Backing store for fnucvf, which only yvfvmu writes.
        /// </summary>
        private int filterValue;

        /// <summary>
        /// Selects how yvfvms treats a value: 0 collects characters for parsing, and dulxbi(1)
        /// writes raw bytes. AddPicture and the byte counter reaching zero both set it back.
        /// </summary>
        private int dataMode;

        /// <summary>
        /// scaleX and scaleY start from the same dulxbi(42) value that yvfvmy restores, and are
        /// overwritten by gjrcgi() of their attributes.
        /// </summary>
        private int scaleX = wwbpct.dulxbi(42);

        private int scaleY = wwbpct.dulxbi(42);

        public wwbkbj()
            : base(null)
        {
        }

        public wwbkbj(wwbkas context)
            : base(context)
        {
        }

        /// <summary>
        /// Builds a picture from the collected bytes, applies sizes and scales and offers it to
        /// nmwnme. An exception from lxcetu leaves picture null and skips placement, and exceptions
        /// while adding are swallowed too.
        /// </summary>
        private bool AddPicture()
        {
            wwbjxl picture = null;
            try {
                picture = wwbjxl.lxcetu(binaryData.ToArray());
            }
            catch {
            }
            if (picture != null) {
                // lxceup is called first with the primary pair and then with the secondary pair;
                // the long division truncates, so any remainder is dropped.
                picture.lxceup(primaryWidth / wwbpct.aybk(118), primaryHeight / wwbpct.aybk(118));
                picture.lxceup(secondaryWidth / wwbpct.aybk(118), secondaryHeight / wwbpct.aybk(118));
                picture.lxceut(scaleX, scaleY);
                try {
                    // The two checks are independent: when avff and avfd both hold, the same
                    // picture is added to avev() twice.
                    if (nmwnme.avff()) {
                        nmwnme.avev().Add(picture);
                    }
                    if (nmwnme.avfd()) {
                        nmwnme.avev().Add(picture);
                    }
                }
                catch {
                }
            }
            // Runs whether or not a picture was built, so a failed decode still returns dataMode
            // to the collecting mode for the next group.
            dataMode = wwbpct.dulxbi(0);
            return wwbpct.dulxbi(1) != 0;
        }

        /// <summary>
        /// Sends the whole builder as one text run via AddText, which adds it only if it is longer
        /// than dulxbi(0).
        /// </summary>
        private void FlushPendingText() => AddText(((object)pendingText).ToString());

        private void AddText(string text)
        {
            // When avfa().hymswn is set, a fixed wwbkcz run from wwbpcs.dulxbi(300740) is added
            // before the text and the flag is cleared. That run therefore appears once each time
            // the flag is raised, even if the text itself is then skipped.
            if (nmwnme.avfa().hymswn) {
                nmwnme.avez().Add(new wwbkcz(wwbpcs.dulxbi(300740)));
                nmwnme.avfa().hymswn = wwbpct.dulxbi(0) != 0;
            }
            if (text.Length > wwbpct.dulxbi(0)) {
                nmwnme.avez().Add(new wwbkcz(text));
            }
        }

        public override bool yvfvmr()
        {
            // Flushes only when avff holds and text is waiting; otherwise nothing changes.
            if (nmwnme.avff() && pendingText.Length > wwbpct.dulxbi(0)) {
                FlushPendingText();
            }
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvms(int value)
        {
            // Pending text longer than the dulxbi(MaxPendingTextLength) limit is flushed before
            // the value is handled, and only when avff holds.
            if (nmwnme.avff() && pendingText.Length > wwbpct.dulxbi(MaxPendingTextLength)) {
                FlushPendingText();
            }
            if (decodedChars == null) {
                decodedChars = new wwbkds();
            }
            int mode = dataMode;
            if (mode == 0) {
                // In the 0 mode characters are buffered until hexDigits reaches the length given
                // by dulxbi(2); a shorter buffer returns at once without touching binaryData.
                hexDigits.Append((char)value);
                if (hexDigits.Length != wwbpct.dulxbi(2)) {
                    return wwbpct.dulxbi(1) != 0;
                }
                try {
                    // int.Parse uses the NumberStyles value from dulxbi(568). On success the
                    // number goes to decodedChars as a char and to binaryData as a byte, so bits
                    // above the low byte are dropped there.
                    int hexByte = int.Parse(hexDigits.ToString(),
                        (System.Globalization.NumberStyles)wwbpct.dulxbi(568));
                    decodedChars.ltvikl((char)hexByte);
                    if (binaryData == null) {
                        binaryData = new MemoryStream();
                    }
                    binaryData.WriteByte((byte)hexByte);
                }
                catch {
                }
                // The buffer is replaced whether or not parsing succeeded, so a group that fails
                // to parse is dropped rather than blocking later values.
                hexDigits = new StringBuilder();
            }
            else if (mode == wwbpct.dulxbi(1)) {
                if (binaryData == null) {
                    binaryData = new MemoryStream();
                }
                // In binary mode each value is written as its low byte; higher bits are lost.
                binaryData.WriteByte((byte)value);
                remainingBinaryBytes -= wwbpct.dulxbi(1);
                // Only an exact zero ends binary mode; a counter that starts at zero or below
                // keeps decreasing.
                if (remainingBinaryBytes == 0L) {
                    dataMode = wwbpct.dulxbi(0);
                }
            }
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmt()
        {
            // hfyydf from the base runs before anything else when the group closes.
            hfyydf();
            // In the avff path the picture is placed after pending text and followed by a fixed
            // text run from wwbpcs.dulxbi(300742). The method then returns before the avfd check.
            if (nmwnme.avff()) {
                if (pendingText.Length > wwbpct.dulxbi(0)) {
                    FlushPendingText();
                }
                if (binaryData != null) {
                    AddPicture();
                    // Clearing the buffer makes a later group start a new MemoryStream instead of
                    // appending to these bytes.
                    binaryData = null;
                }
                AddText(wwbpcs.dulxbi(300742));
                return wwbpct.dulxbi(1) != 0;
            }
            // Reached only when avff is false; avfd alone places the picture without adding any
            // text runs.
            if (nmwnme.avfd() && binaryData != null) {
                AddPicture();
                binaryData = null;
            }
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmu(wwbkbm attribute)
        {
            // handled is the return value; consumed decides whether the fallback switch on avet()
            // runs at the end.
            bool handled = wwbpct.dulxbi(0) != 0;
            bool consumed = wwbpct.dulxbi(0) != 0;
            // consumed is set at once in this branch, so whenever avff holds the method returns
            // handled and never reaches the switch.
            if (nmwnme.avff()) {
                consumed = wwbpct.dulxbi(1) != 0;
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300736))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                // Names matched here call avfg on nmwnme. 300709 and 300717 are matched again
                // further down, so avfg runs twice for each of them in this branch.
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300760))) {
                    consumed = wwbpct.dulxbi(1) != 0;
                    nmwnme.avfg();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300717))) {
                    consumed = wwbpct.dulxbi(1) != 0;
                    nmwnme.avfg();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300709))) {
                    consumed = wwbpct.dulxbi(1) != 0;
                    nmwnme.avfg();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300733))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                // Each of these names sets fnucvf to its own dulxbi value; fnucvf is written only
                // in this avff branch.
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300728))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    fnucvf = wwbpct.dulxbi(0);
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300720))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    fnucvf = wwbpct.dulxbi(2);
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300680))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    fnucvf = wwbpct.dulxbi(1);
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300675))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    fnucvf = wwbpct.dulxbi(0);
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300699))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    fnucvf = wwbpct.dulxbi(0);
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300908))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    fnucvf = wwbpct.dulxbi(32);
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300902))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    fnucvf = wwbpct.dulxbi(0);
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300921))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    fnucvf = wwbpct.dulxbi(13);
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300913))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300868))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300894))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                // Sizes are read with avgb() and stored for AddPicture; the scales and picture
                // options below use gjrcgi().
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300844))) {
                    primaryWidth = attribute.avgb();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300843))) {
                    primaryHeight = attribute.avgb();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300838))) {
                    secondaryWidth = attribute.avgb();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300857))) {
                    secondaryHeight = attribute.avgb();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300848))) {
                    scaleX = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300810))) {
                    scaleY = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300828))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300709))) {
                    consumed = wwbpct.dulxbi(1) != 0;
                    nmwnme.avfg();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300822))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301039))) {
                    pictureOption4 = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301030))) {
                    pictureOption1 = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301049))) {
                    pictureOption2 = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301040))) {
                    pictureOption3 = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301003))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300992))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                // The binary length is stored and also passed to the context with mvwfce, here and
                // in the avfd branch below.
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301017))) {
                    // Switching dataMode here makes the following yvfvms values raw bytes until
                    // remainingBinaryBytes counts down to zero.
                    dataMode = wwbpct.dulxbi(1);
                    remainingBinaryBytes = attribute.avgb();
                    nmwnme.mvwfce(remainingBinaryBytes);
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301013))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300717))) {
                    consumed = wwbpct.dulxbi(1) != 0;
                    nmwnme.avfg();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300973))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
            }
            // This is a separate if, not an else. When avff and avfd both hold, an attribute
            // passes through both branches, so its values are stored again and its avfg calls run
            // again.
            if (nmwnme.avfd()) {
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300736))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                // Unlike the avff branch, consumed is set here only for names that call avfg, so
                // other names fall through to the switch on avet().
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300760))) {
                    consumed = wwbpct.dulxbi(1) != 0;
                    nmwnme.avfg();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                // 300717 is matched twice in this branch: avfg runs both times, but only the later
                // match sets consumed.
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300717))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    nmwnme.avfg();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300733))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                // fnucvf is not changed in this branch; the names that set it in the avff branch
                // are only marked handled here.
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300728))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300720))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300680))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300675))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300699))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                // Here 300908 calls avfg and is consumed, while in the avff branch it only set
                // fnucvf.
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300908))) {
                    consumed = wwbpct.dulxbi(1) != 0;
                    nmwnme.avfg();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300902))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300921))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300913))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300868))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300894))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300844))) {
                    primaryWidth = attribute.avgb();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300843))) {
                    primaryHeight = attribute.avgb();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300838))) {
                    secondaryWidth = attribute.avgb();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300857))) {
                    secondaryHeight = attribute.avgb();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300848))) {
                    scaleX = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300810))) {
                    scaleY = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300828))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300709))) {
                    consumed = wwbpct.dulxbi(1) != 0;
                    nmwnme.avfg();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300822))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301039))) {
                    pictureOption4 = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301030))) {
                    pictureOption1 = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301049))) {
                    pictureOption2 = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301040))) {
                    pictureOption3 = attribute.gjrcgi();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301003))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300992))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301017))) {
                    dataMode = wwbpct.dulxbi(1);
                    remainingBinaryBytes = attribute.avgb();
                    nmwnme.mvwfce(remainingBinaryBytes);
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(301013))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300717))) {
                    consumed = wwbpct.dulxbi(1) != 0;
                    nmwnme.avfg();
                    handled = wwbpct.dulxbi(1) != 0;
                }
                if (attribute.wgclsy.Equals(wwbpcs.dulxbi(300973))) {
                    handled = wwbpct.dulxbi(1) != 0;
                }
            }
            // A consumed attribute returns handled directly; otherwise avet() picks the fallback.
            if (consumed) {
                return handled;
            }
            // Cases 0 and 1 flush pending text and add the attribute's ToString() as a text run.
            // Case 2 accepts the attribute without output, and any other value reports it as not
            // handled.
            switch (nmwnme.avet()) {
            case 0:
                FlushPendingText();
                handled = wwbpct.dulxbi(1) != 0;
                AddText(attribute.ToString());
                break;
            case 1:
                FlushPendingText();
                AddText(attribute.ToString());
                handled = wwbpct.dulxbi(1) != 0;
                break;
            case 2:
                handled = wwbpct.dulxbi(1) != 0;
                break;
            default:
                handled = wwbpct.dulxbi(0) != 0;
                break;
            }
            return handled;
        }

        public override bool yvfvmv()
        {
            // Calls hfyydg from the base, then calls avfd and avff on nmwnme and discards their
            // results.
            hfyydg();
            nmwnme.avfd();
            nmwnme.avff();
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmw()
        {
            // Uses the same flush rule as yvfvmr: only when avff holds and text is waiting.
            if (nmwnme.avff() && pendingText.Length > wwbpct.dulxbi(0)) {
                FlushPendingText();
            }
            return wwbpct.dulxbi(1) != 0;
        }

        /// <summary>
        /// Resets all states to correspond with initial state.
        /// </summary>
        public override void yvfvmy()
        {
            // binaryData, hexDigits and fnucvf keep their values here, so a partly collected
            // picture buffer or character buffer survives this reset.
            pendingText = new StringBuilder();
            pictureOption4 = wwbpct.dulxbi(0);
            secondaryHeight = wwbpct.dulxbi(0);
            remainingBinaryBytes = wwbpct.dulxbi(0);
            dataMode = wwbpct.dulxbi(0);
            primaryHeight = wwbpct.dulxbi(0);
            pictureOption1 = wwbpct.dulxbi(0);
            // scaleX and scaleY go back to the same dulxbi(42) value as their field initializers.
            scaleX = wwbpct.dulxbi(42);
            secondaryWidth = wwbpct.dulxbi(0);
            decodedChars = null;
            pictureOption2 = wwbpct.dulxbi(0);
            pictureOption3 = wwbpct.dulxbi(0);
            primaryWidth = wwbpct.dulxbi(0);
            scaleY = wwbpct.dulxbi(42);
        }

        /// <summary>
        /// Only this class can set fnucvf; other code reads the value yvfvmu last stored.
        /// </summary>
        public int fnucvf
        {
            get => filterValue;
            private set => filterValue = value;
        }
    }
}
