/*
 * Turns a stream of keyword, character and group-end calls into picture objects plus text
 * elements. wbxupv records sizes, scales, a format code and other integer settings from keywords.
 * wbxupt collects picture bytes, either as a counted run of raw values or as hex digit runs parsed
 * into single bytes. wbxupu builds an ofosia from the collected bytes and adds it to the list from
 * wwkatl.avge(). The branch each handler takes is chosen by wwkatl.avgo() and wwkatl.avgm(), and
 * all fields persist across calls, so size and scale keywords must arrive before the group end to
 * affect the picture.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal class ofosly : ofoslq
    {
        private const int BinaryMode = 1;
        private const int HexMode = 0;
        private const int ReservedValue = 15;

        public const int wwkavi = 1;

        public const int wwkavj = 0;

        public const int wwkavk = 3;

        public const int wwkavl = 0;

        public const int wwkavm = 7;

        public const int wwkavn = 5;
        /// <summary>
        /// Count of raw bytes still expected in the counted mode. It is set from the keyword value,
        /// lowered by one per byte, and ends the mode only when a decrement lands exactly on zero.
        /// </summary>
        private long remainingBinaryBytes;
        private int pictureParam1;
        private int pictureParam2;
        private int pictureParam3;
        private int pictureParam4;
        /// <summary>
        /// Created on the first character call and kept for the life of the instance. Every parsed
        /// hex value is passed to it as a char, besides going into binaryData.
        /// </summary>
        private ofosoh hexOutput;
        /// <summary>
        /// Holds the picture bytes from both input modes. wbxupu sets it back to null after each
        /// commit, so the next group starts a fresh stream rather than extending the previous
        /// picture's bytes.
        /// </summary>
        private MemoryStream binaryData;
        private long goalHeight;
        private long goalWidth;
        private long pictureHeight;
        private long pictureWidth;
        /// <summary>
        /// Format code exposed through kyffce. It is set only by the format keywords in wbxupv and
        /// is never reset when a picture is committed.
        /// </summary>
        private int format;
        /// <summary>
        /// Selects how wbxupt treats a character: ofoxdg.ryfcoj(0) means hex digits,
        /// ofoxdg.ryfcoj(1) means counted raw bytes, and any other value drops the character.
        /// </summary>
        private int dataMode;
        /// <summary>
        /// FlushText reads this buffer without clearing it, so its contents are passed on again on
        /// every flush.
        /// </summary>
        private readonly StringBuilder pendingText = new StringBuilder();
        /// <summary>
        /// Collects hex characters until the length reaches ofoxdg.ryfcoj(7). The int argument here
        /// sets the initial capacity, not the contents.
        /// </summary>
        private StringBuilder hexDigits = new StringBuilder(ofoxdg.ryfcoj(0));
        /// <summary>
        /// Scale values are applied to each committed picture through pomqto. They keep their last
        /// keyword value across pictures until a scale keyword overwrites them.
        /// </summary>
        private int scaleX = ofoxdg.ryfcoj(42);
        private int scaleY = ofoxdg.ryfcoj(42);

        /// <summary>
        /// Read-only from outside. Only keyword handling inside this class changes the format code.
        /// </summary>
        public int kyffce
        {
            get => format;
            private set => format = value;
        }

        /// <summary>
        /// Builds the handler with no context, passing null to the base constructor.
        /// </summary>
        public ofosly() : base(null)
        {
        }

        public ofosly(ofoslh context) : base(context)
        {
        }

        /// <summary>
        /// Builds a picture from every byte in binaryData, applies the goal size, then the picture
        /// size if both its parts are set, then the scale. It then adds the picture once for each
        /// of avgo() and avgm() that holds. binaryData is not cleared here; the caller must do
        /// that.
        /// </summary>
        private bool CommitPicture()
        {
            ofosia picture = null;
            // Any failure to decode the bytes leaves picture null. The picture is then skipped
            // silently, but dataMode is still reset below.
            try
            {
                picture = ofosia.pomqsp(binaryData.ToArray());
            }
            catch
            {
            }

            if (picture != null)
            {
                // The goal size is applied first and the picture size after it, with both divided
                // by the same factor. If pomqtk keeps the last size set, the picture size wins
                // whenever it was set, so swapping these two lines changes the result.
                picture.pomqtk(goalWidth / ofoxdg.aycs(118), goalHeight / ofoxdg.aycs(118));
                // The picture size is applied only when both width and height are nonzero. With a
                // width of 1000 and a height of 0, only the goal size takes effect.
                if (pictureWidth != 0L && pictureHeight != 0L)
                    picture.pomqtk(pictureWidth / ofoxdg.aycs(118), pictureHeight / ofoxdg.aycs(118));
                picture.pomqto(scaleX, scaleY);

                // An exception from either Add call is swallowed. If the first Add succeeds and
                // the second throws, the picture stays in the list once.
                try
                {
                    if (wwkatl.avgo()) wwkatl.avge().Add(picture);
                    if (wwkatl.avgm()) wwkatl.avge().Add(picture);
                }
                catch
                {
                }
            }

            // Returns the reader to hex mode, so characters after the group are not taken as raw
            // bytes.
            dataMode = ofoxdg.ryfcoj(0);
            return ofoxdg.ryfcoj(1) != 0;
        }

        private void FlushText()
        {
            // Passes the whole pending buffer on. Empty text is filtered out in AppendText, but
            // the flag handling there still runs.
            AppendText(pendingText.ToString());
        }

        /// <summary>
        /// Adds text to the list from wwkatl.avgi() as an ofosno element. When the avgj().lyiqcd
        /// flag is set, one fixed element is added first and the flag is cleared, even if the text
        /// itself turns out empty.
        /// </summary>
        private void AppendText(string text)
        {
            if (wwkatl.avgj().lyiqcd)
            {
                wwkatl.avgi().Add(new ofosno(ofoxdf.ryfcoj(268848)));
                wwkatl.avgj().lyiqcd = ofoxdg.ryfcoj(0) != 0;
            }

            // Empty text adds nothing. By this point the fixed element, if due, has already been
            // added.
            if (text.Length <= ofoxdg.ryfcoj(0)) return;
            wwkatl.avgi().Add(new ofosno(text));
        }

        public override bool wbxups()
        {
            // Pushes pending text out only under avgo(). Otherwise the buffer is left untouched.
            if (wwkatl.avgo() && pendingText.Length > ofoxdg.ryfcoj(0))
            {
                FlushText();
            }

            return ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Receives one character of the group. In counted mode the value is stored as a raw byte;
        /// in hex mode it is buffered until enough digits are present to parse one byte.
        /// </summary>
        public override bool wbxupt(int value)
        {
            // This flush uses the ofoxdg.ryfcoj(14) length threshold rather than the
            // ofoxdg.ryfcoj(0) threshold used by the other handlers.
            if (wwkatl.avgo() && pendingText.Length > ofoxdg.ryfcoj(14))
            {
                FlushText();
            }

            if (hexOutput == null) hexOutput = new ofosoh();

            if (dataMode != 0)
            {
                // Any mode other than the counted one drops the character and still returns the
                // same result as a handled one.
                if (dataMode != ofoxdg.ryfcoj(1)) return ofoxdg.ryfcoj(1) != 0;
                if (binaryData == null) binaryData = new MemoryStream();
                // The cast keeps only the low 8 bits, so a value of 300 is stored as 44.
                binaryData.WriteByte((byte) value);
                remainingBinaryBytes -= ofoxdg.ryfcoj(1);
                // When the last counted byte arrives, the mode goes back to hex, so the next
                // characters are parsed as digits again.
                if (remainingBinaryBytes == 0)
                    dataMode = ofoxdg.ryfcoj(0);
                return ofoxdg.ryfcoj(1) != 0;
            }

            hexDigits.Append((char)value);
            // Until the buffer reaches the required length, the character is only stored and
            // nothing is written.
            if (hexDigits.Length != ofoxdg.ryfcoj(7)) return ofoxdg.ryfcoj(1) != 0;
            try
            {
                // HexNumber allows leading and trailing white space, so spaces count toward the
                // length but do not change the value. For "4F" the parsed value is 79; for "1FF"
                // it is 511, which the byte cast below turns into 255.
                int parsed = int.Parse(hexDigits.ToString(), System.Globalization.NumberStyles.HexNumber);
                hexOutput.lgoelz((char) parsed);
                if (binaryData == null) binaryData = new MemoryStream();
                binaryData.WriteByte((byte)parsed);
            }
            catch
            {
            }

            // The buffer is reset whether or not parsing succeeded, so a bad digit run loses just
            // that one value instead of shifting the later ones.
            hexDigits = new StringBuilder();
            return ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Ends the group. Under avgo() it flushes text, commits any collected picture and appends
        /// one fixed text element. Otherwise, under avgm(), it only commits the picture.
        /// </summary>
        public override bool wbxupu()
        {
            avha();
            if (wwkatl.avgo())
            {
                if (pendingText.Length > ofoxdg.ryfcoj(0))
                {
                    FlushText();
                }

                if (binaryData != null)
                {
                    CommitPicture();
                    // Clearing the stream after each commit keeps a later group from reusing these
                    // bytes and adding the same picture again.
                    binaryData = null;
                }

                AppendText(ofoxdf.ryfcoj(268814));
                return ofoxdg.ryfcoj(1) != 0;
            }

            if (wwkatl.avgm() && binaryData != null)
            {
                CommitPicture();
                binaryData = null;
            }

            return ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Matches the keyword name against fixed strings. The checks are separate ifs rather than
        /// else-ifs, so every check runs and the last match wins for handled.
        /// </summary>
        public override bool wbxupv(ofosmb keyword)
        {
            var handled = ofoxdg.ryfcoj(0) != 0;
            var consumed = ofoxdg.ryfcoj(0) != 0;

            // Sets consumed before any match, so under avgo() the method always returns from the
            // early exit below and never reaches the fallback switch. An unmatched keyword returns
            // handled at its starting value.
            if (wwkatl.avgo())
            {
                consumed = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268812))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268804)))
                {
                    consumed = ofoxdg.ryfcoj(1) != 0;
                    wwkatl.avgp();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268825)))
                {
                    consumed = ofoxdg.ryfcoj(1) != 0;
                    wwkatl.avgp();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268817)))
                {
                    consumed = ofoxdg.ryfcoj(1) != 0;
                    wwkatl.avgp();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268905))) handled = ofoxdg.ryfcoj(1) != 0;
                // These keywords choose the format code. Several different names map to the same
                // ofoxdg.ryfcoj(0) code.
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268900)))
                {
                    handled = ofoxdg.ryfcoj(1) != 0;
                    kyffce = ofoxdg.ryfcoj(0);
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268924)))
                {
                    handled = ofoxdg.ryfcoj(1) != 0;
                    kyffce = ofoxdg.ryfcoj(7);
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268916)))
                {
                    handled = ofoxdg.ryfcoj(1) != 0;
                    kyffce = ofoxdg.ryfcoj(1);
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268875)))
                {
                    handled = ofoxdg.ryfcoj(1) != 0;
                    kyffce = ofoxdg.ryfcoj(0);
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268867)))
                {
                    handled = ofoxdg.ryfcoj(1) != 0;
                    kyffce = ofoxdg.ryfcoj(0);
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268888)))
                {
                    handled = ofoxdg.ryfcoj(1) != 0;
                    kyffce = ofoxdg.ryfcoj(30);
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263598)))
                {
                    handled = ofoxdg.ryfcoj(1) != 0;
                    kyffce = ofoxdg.ryfcoj(0);
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263589)))
                {
                    handled = ofoxdg.ryfcoj(1) != 0;
                    kyffce = ofoxdg.ryfcoj(8);
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263613))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263600))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263558))) handled = ofoxdg.ryfcoj(1) != 0;
                // Width and height values read here only take effect at commit, when both are
                // nonzero.
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263576)))
                {
                    pictureWidth = keyword.avhj();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263571)))
                {
                    pictureHeight = keyword.avhj();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263662)))
                {
                    goalWidth = keyword.avhj();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263653)))
                {
                    goalHeight = keyword.avhj();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263676)))
                {
                    scaleX = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263666)))
                {
                    scaleY = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263624))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268817)))
                {
                    consumed = ofoxdg.ryfcoj(1) != 0;
                    wwkatl.avgp();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263646))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263639)))
                {
                    pictureParam4 = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263470)))
                {
                    pictureParam1 = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263461)))
                {
                    pictureParam2 = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263484)))
                {
                    pictureParam3 = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263475))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263436))) handled = ofoxdg.ryfcoj(1) != 0;
                // Starts counted raw-byte input. The mode and count are set before the count is
                // passed to wwkatl.wisbva, so the next character calls see the new mode.
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263429)))
                {
                    dataMode = ofoxdg.ryfcoj(1);
                    remainingBinaryBytes = keyword.avhj();
                    wwkatl.wisbva(remainingBinaryBytes);
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263425))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268825)))
                {
                    consumed = ofoxdg.ryfcoj(1) != 0;
                    wwkatl.avgp();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263449))) handled = ofoxdg.ryfcoj(1) != 0;
            }

            // Runs independently of the avgo() branch, so when both hold, a keyword is processed
            // twice. Under avgm() the format keywords only set handled and leave kyffce unchanged.
            if (wwkatl.avgm())
            {
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268812))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268804)))
                {
                    consumed = ofoxdg.ryfcoj(1) != 0;
                    wwkatl.avgp();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268825)))
                {
                    handled = ofoxdg.ryfcoj(1) != 0;
                    wwkatl.avgp();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268905))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268900))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268924))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268916))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268875))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268867))) handled = ofoxdg.ryfcoj(1) != 0;
                // Under avgm() this format keyword calls avgp() and stops further processing
                // instead of setting the format code.
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268888)))
                {
                    consumed = ofoxdg.ryfcoj(1) != 0;
                    wwkatl.avgp();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263598))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263589))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263613))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263600))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263558))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263576)))
                {
                    pictureWidth = keyword.avhj();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263571)))
                {
                    pictureHeight = keyword.avhj();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263662)))
                {
                    goalWidth = keyword.avhj();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263653)))
                {
                    goalHeight = keyword.avhj();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263676)))
                {
                    scaleX = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263666)))
                {
                    scaleY = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263624))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268817)))
                {
                    consumed = ofoxdg.ryfcoj(1) != 0;
                    wwkatl.avgp();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263646))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263639)))
                {
                    pictureParam4 = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263470)))
                {
                    pictureParam1 = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263461)))
                {
                    pictureParam2 = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263484)))
                {
                    pictureParam3 = keyword.lpjuuu();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263475))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263436))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263429)))
                {
                    dataMode = ofoxdg.ryfcoj(1);
                    remainingBinaryBytes = keyword.avhj();
                    wwkatl.wisbva(remainingBinaryBytes);
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263425))) handled = ofoxdg.ryfcoj(1) != 0;
                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(268825)))
                {
                    consumed = ofoxdg.ryfcoj(1) != 0;
                    wwkatl.avgp();
                    handled = ofoxdg.ryfcoj(1) != 0;
                }

                if (keyword.obcohx.Equals(ofoxdf.ryfcoj(263449))) handled = ofoxdg.ryfcoj(1) != 0;
            }

            // Reached with consumed false only when avgo() is false and no avgp() keyword matched.
            // A matched size or scale keyword still falls through to the switch, which can
            // overwrite handled.
            if (consumed) return handled;
            // Fallback on the value of avgc(). Values 0 and 1 flush pending text and append the
            // keyword's own text. Value 2 accepts it silently. Any other value marks it unhandled,
            // even after a match above.
            switch (wwkatl.avgc())
            {
                case 0:
                    FlushText();
                    AppendText(keyword.ToString());
                    handled = ofoxdg.ryfcoj(1) != 0;
                    break;
                case 1:
                    FlushText();
                    AppendText(keyword.ToString());
                    handled = ofoxdg.ryfcoj(1) != 0;
                    break;
                case 2:
                    handled = ofoxdg.ryfcoj(1) != 0;
                    break;
                default:
                    handled = ofoxdg.ryfcoj(0) != 0;
                    break;
            }

            return handled;
        }

        /// <summary>
        /// Performs the same conditional flush as wbxups and returns the same result.
        /// </summary>
        public override bool wbxupx()
        {
            if (wwkatl.avgo() && pendingText.Length > ofoxdg.ryfcoj(0))
            {
                FlushText();
            }

            return ofoxdg.ryfcoj(1) != 0;
        }
    }
}
