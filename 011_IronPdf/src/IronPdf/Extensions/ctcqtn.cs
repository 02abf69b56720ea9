/*
 * Turns a digit string into a row of bar heights and draws it as a barcode, either as a bitmap or
 * through drawing calls on a canvas object. lytxyl adds a check character based on the digit sum.
 * It then builds the row: a start marker, one fixed-length slot per character copied from the
 * static pattern table, and an end marker. Both renderers call lytxyl on qnejwf. Each renderer
 * draws entries that equal a chosen tall value as full-height bars and the others as short bars.
 * The constructor sets the sizes and the mode flag qnejwg that the renderers read.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 条形码元件
    /// </summary>
    internal sealed class ctcqtn : ctcqte
    {
        /// <summary>
        /// Lookup table indexed by a character's offset from the digit base. Each entry is one
        /// character's slot. Slots not assigned in the static constructor stay null.
        /// </summary>
        private static readonly byte[][] BarPatterns;

        static ctcqtn()
        {
            // The table length is the same constant that lytxyl uses as the check-digit modulus,
            // so any computed check offset falls inside the table.
            byte[][] patterns = new byte[ctcrst.rxbajm(16)][];
            patterns[ctcrst.rxbajm(0)] = CreateBarPattern(ctcrst.rxbajm(0), ctcrst.rxbajm(1));
            patterns[ctcrst.rxbajm(1)] = CreateBarPattern(ctcrst.rxbajm(6), ctcrst.rxbajm(2));
            patterns[ctcrst.rxbajm(5)] = CreateBarPattern(ctcrst.rxbajm(5), ctcrst.rxbajm(2));
            patterns[ctcrst.rxbajm(6)] = CreateBarPattern(ctcrst.rxbajm(5), ctcrst.rxbajm(6));
            patterns[ctcrst.rxbajm(2)] = CreateBarPattern(ctcrst.rxbajm(1), ctcrst.rxbajm(2));
            patterns[ctcrst.rxbajm(28)] = CreateBarPattern(ctcrst.rxbajm(1), ctcrst.rxbajm(6));
            patterns[ctcrst.rxbajm(34)] = CreateBarPattern(ctcrst.rxbajm(1), ctcrst.rxbajm(5));
            patterns[ctcrst.rxbajm(35)] = CreateBarPattern(ctcrst.rxbajm(0), ctcrst.rxbajm(2));
            patterns[ctcrst.rxbajm(7)] = CreateBarPattern(ctcrst.rxbajm(0), ctcrst.rxbajm(6));
            patterns[ctcrst.rxbajm(33)] = CreateBarPattern(ctcrst.rxbajm(0), ctcrst.rxbajm(5));
            BarPatterns = patterns;
        }

        /// <summary>
        /// Returns a zeroed slot-length array with the marked value at the two given positions; if
        /// they are equal, only one entry is marked. Both positions must be inside the slot, or
        /// indexing throws.
        /// </summary>
        private static byte[] CreateBarPattern(int first, int second)
        {
            byte[] pattern = new byte[ctcrst.rxbajm(28)];
            pattern[first] = (byte)ctcrst.rxbajm(1);
            pattern[second] = (byte)ctcrst.rxbajm(1);
            return pattern;
        }

        /// <summary>
        /// 构建元件
        /// </summary>
        public ctcqtn()
            : base()
        {
            // Defaults for bar pitch, line width, short height, full height and the mode flag, as
            // their later use shows.
            this.qnejwm = ctcrst.yyc(133);
            this.qnejwq = ctcrst.yyc(134);
            this.qnejwn = ctcrst.yyc(136);
            this.qnejwc = ctcrst.yyc(135);
            this.qnejwg = ctcrst.rxbajm(35);
        }

        /// <summary>
        /// 绘制元件图形
        /// </summary>
        /// <param name="vyu">前景色</param>
        /// <param name="a">背景色</param>
        /// <returns>绘制结果</returns>
        public override Image uyitrt(Color vyu, Color a)
        {
            // Each size is raised to a floor. Cell pitch is kept wider than the line and full
            // height taller than short height, so bars keep a gap and tall bars stand out.
            int lineWidth = (int)this.qnejwq;
            if (lineWidth <= ctcrst.rxbajm(0)) { lineWidth = ctcrst.rxbajm(1); }
            int cellWidth = (int)this.qnejwm;
            if (cellWidth <= lineWidth) { cellWidth = lineWidth + ctcrst.rxbajm(1); }
            int shortHeight = (int)this.qnejwn;
            if (shortHeight <= ctcrst.rxbajm(0)) { shortHeight = ctcrst.rxbajm(1); }
            int fullHeight = (int)this.qnejwc;
            if (fullHeight <= shortHeight) { fullHeight = shortHeight + ctcrst.rxbajm(1); }
            // The bar row is rebuilt on every call, and its length times the pitch gives the image
            // width.
            byte[] bars = lytxyl(this.qnejwf);
            int imageWidth = bars.Length * cellWidth;
            byte tallValue = (byte)ctcrst.rxbajm(1);
            // In this mode the tall value switches, and both end markers are rewritten to it so
            // they still draw tall.
            if (this.qnejwg == ctcrst.rxbajm(7))
            {
                tallValue = (byte)ctcrst.rxbajm(0);
                bars[ctcrst.rxbajm(0)] = (byte)ctcrst.rxbajm(0);
                bars[bars.Length - ctcrst.rxbajm(1)] = (byte)ctcrst.rxbajm(0);
            }
            Bitmap image = new Bitmap(imageWidth, fullHeight);
            // Top band: only rows above the short height, where only tall bars are painted, so all
            // bars share the bottom edge.
            int tallRows = fullHeight - shortHeight;
            for (int y = ctcrst.rxbajm(0); y < tallRows; y += ctcrst.rxbajm(1))
            {
                int x = ctcrst.rxbajm(0);
                for (int bar = ctcrst.rxbajm(0); bar < bars.Length; bar += ctcrst.rxbajm(1))
                {
                    bool isTall = (bars[bar] == tallValue);
                    for (int column = ctcrst.rxbajm(0); column < cellWidth; column += ctcrst.rxbajm(1))
                    {
                        // x runs on across bars, so the pixel column equals bar times cellWidth
                        // plus column. Only the first lineWidth columns of a cell are painted
                        // foreground.
                        int pixelX = x;
                        x = pixelX + ctcrst.rxbajm(1);
                        image.SetPixel(pixelX, y, (isTall && column < lineWidth) ? vyu : a);
                    }
                }
            }
            // Bottom band of short-height rows: every bar is painted here, whether tall or short.
            for (int y = tallRows; y < fullHeight; y += ctcrst.rxbajm(1))
            {
                int x = ctcrst.rxbajm(0);
                for (int bar = ctcrst.rxbajm(0); bar < bars.Length; bar += ctcrst.rxbajm(1))
                {
                    for (int column = ctcrst.rxbajm(0); column < cellWidth; column += ctcrst.rxbajm(1))
                    {
                        int pixelX = x;
                        x = pixelX + ctcrst.rxbajm(1);
                        image.SetPixel(pixelX, y, (column < lineWidth) ? vyu : a);
                    }
                }
            }
            return image;
        }

        /// <summary>
        /// 生成字符串对应条码的横线分布数字表示
        /// </summary>
        /// <param name="nfr">条码对应字符串</param>
        /// <returns>横线分布数字组数组</returns>
        public static byte[] lytxyl(string nfr)
        {
            int sum = ctcrst.rxbajm(0);
            // Adds up each character's offset from the digit base. Offsets are used both as
            // numbers and as table indices.
            for (int i = nfr.Length - ctcrst.rxbajm(1); i >= ctcrst.rxbajm(0); i -= ctcrst.rxbajm(1))
            {
                int digit = nfr[i] - ctcrst.rxbajm(101);
                sum = sum + digit;
            }
            // Picks the offset that brings the total to a multiple of the modulus. The outer
            // modulo makes an already divisible sum give offset zero rather than the modulus.
            char checkChar = (char)((ctcrst.rxbajm(16) - sum % ctcrst.rxbajm(16)) % ctcrst.rxbajm(16) + ctcrst.rxbajm(101));
            nfr = nfr + checkChar.ToString();
            // The cells beyond the per-character slots hold the start marker at index 0 and the
            // end marker at the last index.
            byte[] bars = new byte[nfr.Length * ctcrst.rxbajm(28) + ctcrst.rxbajm(5)];
            bars[ctcrst.rxbajm(0)] = (byte)ctcrst.rxbajm(1);
            bars[bars.Length - ctcrst.rxbajm(1)] = (byte)ctcrst.rxbajm(1);
            for (int i = ctcrst.rxbajm(0); i < nfr.Length; i += ctcrst.rxbajm(1))
            {
                // A character whose offset falls outside the table makes this indexing throw.
                int patternIndex = nfr[i] - ctcrst.rxbajm(101);
                Array.Copy(BarPatterns[patternIndex], ctcrst.rxbajm(0), bars, i * ctcrst.rxbajm(28) + ctcrst.rxbajm(1), ctcrst.rxbajm(28));
            }
            return bars;
        }

        /// <summary>
        /// 绘制元件内容
        /// </summary>
        /// <param name="vzc">绘制版</param>
        /// <param name="a">内容定位</param>
        /// <param name="b">版块定位</param>
        /// <returns>最后绘制操作尺寸</returns>
        public override ctcqoe uyitru(ctcqvm vzc, ctcqmr a, ctcqmr b)
        {
            // The optional content position is applied to the canvas before any bar is drawn.
            if (a != null)
            {
                vzc.ryfmdi(a);
            }
            byte[] bars = lytxyl(this.qnejwf);
            byte tallValue = (byte)ctcrst.rxbajm(1);
            if (this.qnejwg == ctcrst.rxbajm(7))
            {
                tallValue = (byte)ctcrst.rxbajm(0);
                bars[ctcrst.rxbajm(0)] = (byte)ctcrst.rxbajm(0);
                bars[bars.Length - ctcrst.rxbajm(1)] = (byte)ctcrst.rxbajm(0);
            }
            // All bars start at the same y. Each bar's width is the line width minus qnejwl, and x
            // advances by the pitch.
            float x = ctcrst.yyc(12);
            for (int i = ctcrst.rxbajm(0); i < bars.Length; i += ctcrst.rxbajm(1))
            {
                vzc.ryfmaz(x, ctcrst.yyc(12), this.qnejwq - this.qnejwl, (bars[i] == tallValue) ? this.qnejwc : this.qnejwn);
                x += this.qnejwm;
            }
            // Called once, after the loop over bars ends.
            vzc.ryfmak();
            return this.vbfwjf;
        }

        /// <summary>
        /// 元件最后绘制操作尺寸
        /// </summary>
        public override ctcqoe vbfwjf
        {
            get
            {
                // Width comes from the input length plus an allowance for the appended check
                // character and the markers, times the pitch, plus one line width so the last bar
                // fits. Height is the full bar height.
                return new ctcqoe(((this.qnejwf.Length + ctcrst.rxbajm(1)) * ctcrst.rxbajm(28) + ctcrst.rxbajm(1)) * this.qnejwm + this.qnejwq, this.qnejwc);
            }
        }
    }
}
