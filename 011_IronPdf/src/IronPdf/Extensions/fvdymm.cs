/*
 * Draws a barcode for the digits of a text, either as a pixel bitmap or through a drawing surface
 * with an optional caption. ProcessText keeps only the digits, CalculateChecksum can append a
 * check digit, and Encode turns the digit pairs into a run of narrow/wide flags that alternate
 * bar, space, bar. Both renderers and the rtipvh size property repeat the same digit and
 * check-digit steps, so their widths agree. The static table must be filled before Encode runs,
 * which the static constructor guarantees.
 */
using System;
using System.Drawing;
using System.Text;

namespace IronPdf.Extensions {
    internal sealed class fvdymm : fvdymf {
        /// <summary>
        /// Maps each digit 0–9 to five narrow/wide flags (0 narrow, 1 wide); Encode indexes it by
        /// digit value.
        /// </summary>
        private static readonly byte[][] array;

        /// <summary>
        /// Initializes a new instance of the <see cref="fvdymm" /> class.
        /// </summary>
        public fvdymm() {
            // Defaults: sthuvp 2 makes wide elements twice the narrow width sthuvt, sthuvf sets
            // the bar height to three times sthuvq, and sthuvs 1 centres bars and caption in
            // yctvwj.
            sthuvt = fvedlp.igfdbu(122);
            sthuvq = fvedlp.igfdbu(17);
            sthuvp = 2f;
            sthuvf = sthuvq * 3f;
            sthuvg = sthuvq;
            sthuvh = false;
            sthuvm = false;
            sthuvs = 1;
            sthuvl = fvdymq.pttrku(fvedlo.igfdbp(491612), fvedlo.igfdbp(491562), false);
        }

        /// <summary>
        /// Renders the barcode as a bitmap.
        /// </summary>
        /// <param name="barcodeColor">Color of the bars.</param>
        /// <param name="backgroundColor">Color of the background.</param>
        /// <returns>The rendered barcode image.</returns>
        public override Image yctvwi(Color barcodeColor, Color backgroundColor) {
            var currentText = ProcessText(sthuvi);
            if (sthuvm) {
                var str = currentText;
                var c = CalculateChecksum(currentText);
                currentText = str + c;
            }
            // The wide width is truncated to whole pixels, and a narrow element is always one
            // pixel. For "1236" with sthuvp 2 the width is 4 × (3 + 4) + 6 + 2 = 36.
            var wideWidth = (int) sthuvp;
            // Each digit takes three narrow and two wide elements; the start and stop patterns add
            // six narrow widths and one wide width.
            var barCodeWidth = currentText.Length * (3 + 2 * wideWidth) + 6 + wideWidth;
            var encoded = Encode(currentText);
            var barCodeHeight = (int) sthuvf;
            var bitmap = new Bitmap(barCodeWidth, barCodeHeight);
            // Every pixel row is painted identically, so isBar and x restart for each row.
            for (var row = 0; row < barCodeHeight; row++) {
                var isBar = true;
                var x = 0;
                for (var i = 0; i < encoded.Length; i++) {
                    // Encoded flags alternate bar and space starting with a bar, so isBar flips
                    // after every element.
                    var count = encoded[i] == 0 ? 1 : wideWidth;
                    var currentColor = backgroundColor;
                    if (isBar) {
                        currentColor = barcodeColor;
                    }
                    isBar = !isBar;
                    for (var j = 0; j < count; j++) {
                        bitmap.SetPixel(x++, row, currentColor);
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Encodes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The element widths, 0 for narrow and 1 for wide.</returns>
        public static byte[] Encode(string data) {
            data = ProcessText(data);
            // Digits are interleaved in pairs, so the digit count, including any appended check
            // digit, must be even or this throws.
            if ((data.Length & 1) != 0) {
                throw new ArgumentException(fvedlo.igfdbp(491570));
            }
            // The buffer holds four start elements, five per digit and three stop elements. For
            // example, 4 digits give 27 entries, exactly filled.
            var buffer = new byte[data.Length * 5 + 7];
            var num3 = 0;
            buffer[num3++] = 0;
            buffer[num3++] = 0;
            buffer[num3++] = 0;
            buffer[num3++] = 0;
            for (var j = 0; j < (data.Length / 2); j++) {
                // The subtraction is a valid index only because ProcessText has removed every
                // non-digit.
                var buffer2 = array[data[j * 2] - '0'];
                var buffer3 = array[data[(j * 2) + 1] - '0'];
                // The first digit of a pair supplies the bars and the second the spaces between
                // them.
                for (var k = 0; k < 5; k++) {
                    buffer[num3++] = buffer2[k];
                    buffer[num3++] = buffer3[k];
                }
            }
            // The stop pattern is a wide bar, a narrow space and a narrow bar.
            buffer[num3++] = 1;
            buffer[num3++] = 0;
            buffer[num3++] = 0;
            return buffer;
        }

        /// <summary>
        /// Calculates the check digit.
        /// </summary>
        /// <param name="data">The digits.</param>
        /// <returns>The check digit.</returns>
        public static char CalculateChecksum(string data) {
            // Weights alternate 3, 1, 3… from the rightmost digit, and XOR with 2 toggles between
            // 3 and 1. For "123", 3·3 + 2·1 + 1·3 = 14, so the check digit is (10 − 4) % 10 = 6.
            var weight = 3;
            var sum = 0;
            for (var i = data.Length - 1; i >= 0; i--) {
                var digit = data[i] - '0';
                sum += weight * digit;
                weight ^= 2;
            }
            // The outer % 10 turns a sum already divisible by 10 into the digit 0 instead of 10.
            return (char) ((10 - sum % 10) % 10 + '0');
        }

        /// <summary>
        /// Processes the text.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The digits contained in the data.</returns>
        public static string ProcessText(string data) {
            var builder1 = new StringBuilder();
            for (var i = 0; i < data.Length; i++) {
                var text1 = data[i];
                if ((text1 < '0') || (text1 > '9')) {
                    continue;
                }
                builder1.Append(text1);
            }
            return builder1.ToString();
        }

        /// <summary>
        /// Draws the barcode and its caption.
        /// </summary>
        /// <param name="graphics">The target to draw on.</param>
        /// <param name="barBrush">The brush for the bars.</param>
        /// <param name="textBrush">The brush for the caption.</param>
        /// <returns>The size of the drawn barcode.</returns>
        public override fvdyhf yctvwj(fvdyon graphics, fvdyfs barBrush, fvdyfs textBrush) {
            var caption = sthuvi;
            var captionWidth = 0f;
            // A caption is measured only when sthuvl is set. The check digit is shown only if both
            // sthuvm and sthuvh are true, and sthuve, when non-null, replaces the caption text.
            if (sthuvl != null) {
                if (sthuvm && sthuvh) {
                    var str = caption;
                    var c = CalculateChecksum(ProcessText(caption));
                    caption = str + c;
                }
                var shownText = sthuve != null ? sthuve : caption;
                caption = shownText;
                captionWidth = sthuvl.pttrll(shownText, sthuvq);
            }
            var currentText = ProcessText(sthuvi);
            if (sthuvm) {
                var str = currentText;
                var c = CalculateChecksum(currentText);
                currentText = str + c;
            }
            // This is the same width as the bitmap formula, but it is scaled by sthuvt and uses
            // the unrounded sthuvp.
            var barsWidth = currentText.Length * (3f * sthuvt + 2f * sthuvt * sthuvp) + (6f + sthuvp) * sthuvt;

            var barX = 0f;
            var textX = 0f;
            var alignment = sthuvs;
            // Alignment 0 leaves both at x 0. Alignment 2 shifts the narrower of bars and caption
            // right by the full difference, and any other value centres it. For example, caption
            // 50 and bars 30 give barX 10 when centred.
            if (alignment != 0) {
                if (alignment == 2) {
                    if (captionWidth > barsWidth) {
                        barX = captionWidth - barsWidth;
                    } else {
                        textX = barsWidth - captionWidth;
                    }
                } else if (captionWidth > barsWidth) {
                    barX = (captionWidth - barsWidth) / 2f;
                } else {
                    textX = (barsWidth - captionWidth) / 2f;
                }
            }

            var barY = 0f;
            var textY = 0f;
            if (sthuvl != null) {
                // A non-positive sthuvg places the caption below the bars. A positive one keeps
                // the caption at the top and moves the bars down by sthuvg.
                if (sthuvg <= 0f) {
                    textY = sthuvf - sthuvg;
                } else {
                    textY = -sthuvl.uxwsst(3, sthuvq);
                    barY = textY + sthuvg;
                }
            }

            var encoded = Encode(currentText);
            var isBar = true;
            if (barBrush != null) {
                graphics.yldjrg(barBrush);
            }
            for (var i = 0; i < encoded.Length; i++) {
                var width = encoded[i] == 0 ? sthuvt : sthuvt * sthuvp;
                if (isBar) {
                    // Only bar elements are drawn; each one is narrowed by sthuvo, while the x
                    // advance still uses the full width.
                    graphics.xodfts(barX, barY, width - sthuvo, sthuvf);
                }
                isBar = !isBar;
                barX += width;
            }
            graphics.xodftd();
            // Without a caption the drawing is complete, and the reported size comes from rtipvh
            // either way.
            if (sthuvl == null) {
                return rtipvh;
            }
            if (textBrush != null) {
                graphics.yldjrg(textBrush);
            }
            graphics.xodfsb();
            graphics.yldjrd(sthuvl, sthuvq);
            graphics.xodfur(textX, textY);
            graphics.xodfuw(caption);
            graphics.xodfsz();
            return rtipvh;
        }

        /// <summary>
        /// Gets the size of the barcode including its caption.
        /// </summary>
        public override fvdyhf rtipvh {
            get {
                var captionWidth = 0f;
                var captionHeight = 0f;
                if (sthuvl != null) {
                    if (sthuvg > 0f) {
                        // The caption height mirrors the text placement in yctvwj, using either
                        // the sthuvg offset or sthuvq added to the negated sthuvg.
                        captionHeight = sthuvg - sthuvl.uxwsst(3, sthuvq);
                    } else {
                        captionHeight = -sthuvg + sthuvq;
                    }
                    var caption = sthuvi;
                    if (sthuvm && sthuvh) {
                        var str = caption;
                        var c = CalculateChecksum(ProcessText(caption));
                        caption = str + c;
                    }
                    captionWidth = sthuvl.pttrll(sthuve != null ? sthuve : caption, sthuvq);
                }
                // Counting the check digit as one more digit matches the text that yctvwj actually
                // encodes.
                var length = ProcessText(sthuvi).Length;
                if (sthuvm) {
                    length++;
                }
                // The overall width is whichever is wider, the bars or the caption.
                var width = Math.Max(length * (3f * sthuvt + 2f * sthuvt * sthuvp) + (6f + sthuvp) * sthuvt, captionWidth);
                var height = sthuvf + captionHeight;
                return new fvdyhf(width, height);
            }
        }

        static fvdymm() {
            // The static constructor fills the table once, before any Encode call can index it.
            array = new byte[10][];
            array[0] = new byte[] { 0, 0, 1, 1, 0 };
            array[1] = new byte[] { 1, 0, 0, 0, 1 };
            array[2] = new byte[] { 0, 1, 0, 0, 1 };
            array[3] = new byte[] { 1, 1, 0, 0, 0 };
            array[4] = new byte[] { 0, 0, 1, 0, 1 };
            array[5] = new byte[] { 1, 0, 1, 0, 0 };
            array[6] = new byte[] { 0, 1, 1, 0, 0 };
            array[7] = new byte[] { 0, 0, 0, 1, 1 };
            array[8] = new byte[] { 1, 0, 0, 1, 0 };
            array[9] = new byte[] { 0, 1, 0, 1, 0 };
        }
    }
}
