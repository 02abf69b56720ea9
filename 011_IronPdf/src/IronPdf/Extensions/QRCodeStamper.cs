/*
 * Places a generated code image or a row of bars on a PDF page at a computed position. tmlbhn
 * validates its data with tmlbhp and, when drawing, builds its image once through tmlbhp.rvijlf
 * and caches it in ixgvym. tmlbho draws bars driven by the digits in nhoeok. tmlbhp keeps a shared
 * static table of tmlbhq entries, filled once by its static constructor. Both stampers read a page
 * value first and pass it back to gtjpzd as their last step, so their page changes sit between
 * those two calls.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Adds a QR Code to a PDF.
    /// </summary>
    internal sealed class tmlbhn : tmlbhv
    {
        /// <summary>
        /// Number of margin units placed on each side of the code image; values above
        /// tmless.cilcdv(0) switch umkrmq to the inset layout.
        /// </summary>
        private int lineBreaks;

        /// <summary>
        /// Gets or sets a lineBreaks that QR code should wrap
        /// </summary>
        public int cjugrk
        {
            get { return lineBreaks; }
            set { lineBreaks = value; }
        }

        #region constructors

        /// <summary>
        /// Every constructor funnels into the six-argument one, which hands everything except
        /// lineBreaks to the base. Single-size overloads pass qrSize as both height and width, and
        /// the others pass tmless.cilcdv(0) for lineBreaks.
        /// </summary>
        public tmlbhn() : this(string.Empty, string.Empty, tmless.cilcdv(83), tmless.cilcdv(83), tmless.cilcdv(0), tmlbgl.wiefad) { }

        public tmlbhn(string qrData, int qrSize) : this(qrData, string.Empty, qrSize, qrSize, tmless.cilcdv(0), tmlbgl.wiefad) { }

        public tmlbhn(string qrData, int qrSize, tmlbgl size) : this(qrData, string.Empty, qrSize, qrSize, tmless.cilcdv(0), size) { }

        public tmlbhn(string qrData, int qrHeight, int qrWidth) : this(qrData, string.Empty, qrHeight, qrWidth, tmless.cilcdv(0), tmlbgl.wiefad) { }

        /// <summary>
        /// qrData.Length is read here before the base constructor runs, so a null qrData throws
        /// NullReferenceException and never reaches the ArgumentNullException check in xuqnbd.
        /// </summary>
        public tmlbhn(string qrData, tmlbht ecc, int qrSize, tmlbgl size) : this(qrData, CreateEccString(ecc, qrData.Length), qrSize, qrSize, tmless.cilcdv(0), size) { }

        public tmlbhn(string qrData, int qrHeight, int qrWidth, tmlbgl size) : this(qrData, string.Empty, qrHeight, qrWidth, tmless.cilcdv(0), size) { }

        public tmlbhn(string qrData, int qrHeight, int qrWidth, int lineBreaks) : this(qrData, string.Empty, qrHeight, qrWidth, lineBreaks, tmlbgl.wiefad) { }

        public tmlbhn(string qrData, tmlbht ecc, int qrHeight, int qrWidth, tmlbgl size) : this(qrData, CreateEccString(ecc, qrData.Length), qrHeight, qrWidth, tmless.cilcdv(0), size) { }

        /// <summary>
        /// eccData is passed through unchanged, so the overloads without an ecc argument give the
        /// base an empty string.
        /// </summary>
        public tmlbhn(string qrData, string eccData, int qrHeight, int qrWidth, int lineBreaks, tmlbgl size) : base(qrData, eccData, qrHeight, qrWidth, size)
        {
            this.cjugrk = lineBreaks;
        }

        /// <summary>
        /// Builds a string of eciLength copies of one character chosen by ecc, so its length always
        /// matches the data length it is given. An ecc value with no matching case, or an eciLength
        /// of 0, gives string.Empty.
        /// </summary>
        private static string CreateEccString(tmlbht ecc, int eciLength)
        {
            string safetyString = string.Empty;
            switch (ecc)
            {
                case tmlbht.bxyjky:
                    safetyString = new string((char)tmless.cilcdv(141), eciLength);
                    break;
                case tmlbht.bxyjkz:
                    safetyString = new string((char)tmless.cilcdv(143), eciLength);
                    break;
                case tmlbht.bxyjla:
                    safetyString = new string((char)tmless.cilcdv(159), eciLength);
                    break;
                case tmlbht.bxyjlb:
                    safetyString = new string((char)tmless.cilcdv(67), eciLength);
                    break;
                case tmlbht.bxyjlc:
                    safetyString = new string((char)tmless.cilcdv(144), eciLength);
                    break;
                case tmlbht.bxyjld:
                    safetyString = new string((char)tmless.cilcdv(142), eciLength);
                    break;
            }
            return safetyString;
        }
        #endregion

        #region protected members

        // <summary>
        // Validates the qrData is possible to encode
        // </summary>
        // <param name="qrData">Data to put in the QR</param>
        protected override void xuqnbd(string qrData)
        {
            // Only null is rejected here; an empty string passes on to the encoder call.
            if (qrData == null) { throw new ArgumentNullException(tmlesr.cilcds(637411)); }

            // The tmlbhp constructor takes data, ecc, rows and columns, so ixgvyq is the data and
            // ixgvyo the ecc string. rvijla's result is discarded.
            var qrEncoder = new tmlbhp(ixgvyq, ixgvyo, ixgvyp, ixgvyn);
            qrEncoder.rvijla(ixgvyn, ixgvyp, ixgvyo, ixgvyq.Length, ixgvyq, tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0));
        }

        // <summary>
        // Draws the Barcode on to a PDF
        // </summary>
        // <param name="page"></param>
        protected internal override void umkrmq(tmlbfu page, tmlbfg pdfDocument, tmlbgi myPosition)
        {
            // Read before any page change so it can be handed back to gtjpzd once drawing ends.
            var origPos = page.gtjpzc();

            // nhoeoi is cast to int and shifted by a constant so three consecutive values map to
            // cases 0 to 2, each giving gtjpzs a different constant with myPosition. Any other
            // value leaves the page as it is.
            switch ((int)nhoeoi - tmless.cilcdv(2))
            {
                case 0:
                    page.gtjpzs(tmless.cilcdy(194), myPosition);
                    break;
                case 1:
                    page.gtjpzs(tmless.cilcdy(88), myPosition);
                    break;
                case 2:
                    page.gtjpzs(tmless.cilcdy(181), myPosition);
                    break;
            }

            // The offset from tmlbhm.xuqnbc is added here. tmlbho instead subtracts it and passes
            // nhoeoh as the second argument rather than the first.
            var startPoint = myPosition + tmlbhm.xuqnbc(nhoeoh, (tmlbhr)tmless.cilcdv(0), nhoeoj);
            // The image is built once and reused on later draws. tejwrp changes ixgvyo without
            // clearing ixgvym, so an image that already exists keeps its old ecc string.
            if (ixgvym == null) { ixgvym = tmlbhp.rvijlf(ixgvyq, ixgvyo, ixgvyp, ixgvyn); }

            if (cjugrk > tmless.cilcdv(0))
            {
                // The box is split into (ixgvyn + k·cjugrk) units across and (ixgvyp + k·cjugrk)
                // units down, where k is the tmless.cilcdv(4) term. The code takes ixgvyn by
                // ixgvyp units. For example, a 300-wide box with a divisor of 30 and ixgvyn of 24
                // gives 10 per unit, so the code is 240 wide.
                var codeSize = new tmlbgl(nhoeoj.wiefag, nhoeoj.wiefae);
                codeSize.wiefag = codeSize.wiefag / (ixgvyn + tmless.cilcdv(4) * cjugrk) * ixgvyn;
                codeSize.wiefae = codeSize.wiefae / (ixgvyp + tmless.cilcdv(4) * cjugrk) * ixgvyp;

                // Called over the whole box at full nhoeoj size before the smaller image is placed
                // on top of it.
                page.gtjpww(tmlbfh.puoovc, startPoint.cbhlyp, startPoint.cbhlyq, nhoeoj.wiefag, nhoeoj.wiefae);

                var imagePoint = new tmlbgi(startPoint.cbhlyp, startPoint.cbhlyq);
                // Shifts the image in by cjugrk units on each axis, using the same unit size as
                // codeSize. With 10 per unit and cjugrk of 3, the image starts 30 in from the box
                // edge.
                imagePoint.cbhlyp = imagePoint.cbhlyp + nhoeoj.wiefag / (ixgvyn + tmless.cilcdv(4) * cjugrk) * cjugrk;
                imagePoint.cbhlyq = imagePoint.cbhlyq + nhoeoj.wiefae / (ixgvyp + tmless.cilcdv(4) * cjugrk) * cjugrk;

                page.gtjpyt(ixgvym, imagePoint.cbhlyp, imagePoint.cbhlyq, codeSize.wiefag, codeSize.wiefae);
            }
            else
            {
                // With no line breaks, the image fills the whole nhoeoj box at startPoint.
                page.gtjpyt(ixgvym, startPoint.cbhlyp, startPoint.cbhlyq, nhoeoj.wiefag, nhoeoj.wiefae);
            }

            page.gtjpzd(origPos);
        }

        /// <summary>
        /// Recomputes the ecc string against the current data length, so the data should be set
        /// first; a null ixgvyq throws here.
        /// </summary>
        public void tejwrp(tmlbht ecc)
        {
            ixgvyo = CreateEccString(ecc, ixgvyq.Length);
        }

        #endregion
    }

    /// <summary>
    /// Draws up to a fixed count of equal-width bars whose presence comes from the digits of
    /// nhoeok. It can also draw a leading bar before them.
    /// </summary>
    internal sealed class tmlbho : tmlbhh
    {
        /// <summary>
        /// When true, the next draw adds the leading bar. That draw then sets this flag from a
        /// constant comparison, so the new value stays for later draws.
        /// </summary>
        private bool startBar;

        /// <summary>
        /// Horizontal step between bar slots; a bar's x is startPoint plus slot index times this
        /// value.
        /// </summary>
        private double barSpacing = tmless.cilcdy(162);

        private double barWidth = tmless.cilcdy(25);

        #region constructors
        // <summary>
        // Constructs a PDF barcode stamper.
        // </summary>
        // <param name="barcodeData">Data to put in the barcode</param>
        public tmlbho(string barcodeData, tmlbgl size, tmlbhs rotation) : base(barcodeData, size, rotation) { }
        #endregion

        #region protected members

        /// <summary>
        /// Accepts any barcode data, null included; no check is done before drawing.
        /// </summary>
        protected override void xuqnbd(string barcodeData)
        {
        }

        // <summary>
        // Draws the Barcode on to a PDF
        // </summary>
        // <param name="page"></param>
        protected internal override void umkrmq(tmlbfu page, tmlbfg linkerObject, tmlbfm pdf, tmlbgi myPosition)
        {
            uint drawMask;
            var origPos = page.gtjpzc();

            switch ((int)nhoeoi - tmless.cilcdv(2))
            {
                case 0:
                    page.gtjpzs(tmless.cilcdy(194), myPosition);
                    break;
                case 1:
                    page.gtjpzs(tmless.cilcdy(88), myPosition);
                    break;
                case 2:
                    page.gtjpzs(tmless.cilcdy(181), myPosition);
                    break;
            }

            // Subtracts the xuqnbc offset, where tmlbhn adds it, and passes nhoeoh as the second
            // argument rather than the first.
            var startPoint = myPosition - tmlbhm.xuqnbc((tmlbhr)tmless.cilcdv(0), nhoeoh, nhoeoj);
            // nhoeok is read as an unsigned number. If parsing fails, TryParse leaves drawMask at
            // 0, so no bars are drawn unless the leading-bar branch sets a bit.
            uint.TryParse(nhoeok, out drawMask);
            // The leading bar also ORs a constant into drawMask, so the first slot tested in the
            // loop is drawn as well. It then moves startPoint right by a constant multiple of
            // barSpacing, shifting every following bar.
            if (startBar)
            {
                startBar = tmless.cilcdv(2) != 0;
                drawMask |= (uint)tmless.cilcdv(2);

                var startRect = new tmlbgk(startPoint.cbhlyp, startPoint.cbhlyq, barWidth, nhoeoj.wiefae);
                page.gtjpwv(linkerObject, startRect);
                startPoint.cbhlyp += tmless.cilcdy(1) * barSpacing;
            }

            // Each pass tests drawMask against a constant and shifts it right by the same
            // constant. Successive passes therefore read successive parts of the number, and bar
            // sets the slot's x offset.
            for (int bar = tmless.cilcdv(0); bar < tmless.cilcdv(37); bar += tmless.cilcdv(2))
            {
                if (((int)drawMask & tmless.cilcdv(2)) == tmless.cilcdv(2))
                {
                    var rect = new tmlbgk(startPoint.cbhlyp + bar * barSpacing, startPoint.cbhlyq, barWidth, nhoeoj.wiefae);
                    page.gtjpwv(linkerObject, rect);
                }
                // drawMask is shifted even when no bar is drawn, so each pass stays aligned with
                // its own part of the mask.
                drawMask >>= tmless.cilcdv(2);
            }

            // Hands back the value read at the start, closing the span that gtjpzs opened.
            page.gtjpzd(origPos);
        }

        // <summary>
        // Barcode specific value.
        // </summary>
        public double tmwhwd
        {
            get { return barSpacing; }
            set { barSpacing = value; }
        }

        // <summary>
        // Barcode specific value.
        // </summary>
        public double tmwhwe
        {
            get { return barWidth; }
            set { barWidth = value; }
        }

        /// <summary>
        /// Controls whether the next umkrmq call draws the leading bar; umkrmq itself changes this
        /// value after use.
        /// </summary>
        public bool tmwhwf
        {
            get { return startBar; }
            set { startBar = value; }
        }
        #endregion
    }

    // <summary>
    // Encoder for QR Codes.
    // </summary>
    internal sealed class tmlbhp
    {

        #region variables
        /// <summary>
        /// Shared by every instance and written once by the static constructor before any instance
        /// code runs.
        /// </summary>
        private static tmlbhq[] masterData;

        private int _columns;

        private string _ecc;

        private int _rows;

        private string _data;
        #endregion

        #region constructors
        /// <summary>
        /// Only stores its arguments; no encoding happens until one of the rvijl* methods is
        /// called.
        /// </summary>
        public tmlbhp(string data, string ecc, int rows, int columns)
        {
            _data = data;
            _ecc = ecc;
            _rows = rows;
            _columns = columns;
        }
        #endregion

        /// <summary>
        /// Builds a flat row-major char grid of _columns × _rows, with cell (x, y) at index y *
        /// columns + x. The cells of the first row that the loop reaches, and the first cell of
        /// each later row it reaches, get a fixed value; other cells reached get values from
        /// Random. A zero or negative size throws, or gives an empty array, before the columns
        /// check is reached.
        /// </summary>
        internal char[] rvijkz()
        {
            int columns = _columns;
            int rows = _rows;
            tmlbhq[] table = masterData;
            tmlbhq entry = new tmlbhq(tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0));

            for (int index = tmless.cilcdv(0); index < table.Length; index += tmless.cilcdv(2))
            {
                entry = table[index];
                if (entry.ydawfy == _columns && entry.ydawfx == _rows)
                {
                    break;
                }
            }

            char[] pattern = new char[columns * rows];
            var random = new Random();

            for (int x = tmless.cilcdv(0); x < columns; x += tmless.cilcdv(2))
            {
                pattern[x] = (char)tmless.cilcdv(2);
            }

            for (int y = tmless.cilcdv(2); y < rows; y += tmless.cilcdv(2))
            {
                pattern[y * columns] = (char)tmless.cilcdv(2);
                for (int x = tmless.cilcdv(2); x < columns; x += tmless.cilcdv(2))
                {
                    pattern[y * columns + x] = (char)random.Next(tmless.cilcdv(4));
                }
            }

            if (pattern == null || columns == 0)
            {
                return null;
            }
            return pattern;
        }

        internal char[] rvijla(int columns, int rows, string ecc, int dataLength, string data, int first, int second, int third)
        {
            return null;
        }

        /// <summary>
        /// Square form of rvijlc: size is used as both the row and the column count, with the
        /// module size fixed at tmless.cilcdv(16).
        /// </summary>
        public tmlbga rvijlb(char[] pattern, int size)
        {
            return rvijld(pattern, size, size, tmless.cilcdv(16));
        }

        public tmlbga rvijlc(char[] pattern, int rows, int columns)
        {
            return rvijld(pattern, rows, columns, tmless.cilcdv(16));
        }

        public tmlbga rvijld(char[] pattern, int rows, int columns, int moduleSize)
        {
            return null;
        }

        /// <summary>
        /// Chains pattern generation into rvijlc using this instance's own row and column counts.
        /// </summary>
        public tmlbga rvijle()
        {
            return rvijlc(rvijkz(), _rows, _columns);
        }

        /// <summary>
        /// Convenience entry used by tmlbhn.umkrmq: constructs an encoder and returns its rvijle
        /// result in one call.
        /// </summary>
        public static tmlbga rvijlf(string data, string ecc, int rows, int columns)
        {
            var qrEncoder = new tmlbhp(data, ecc, rows, columns);
            return qrEncoder.rvijle();
        }

        /// <summary>
        /// Slots are filled at indices given by tmless.cilcdv, and any slot not assigned keeps the
        /// default tmlbhq with every field zero. The table is only published to masterData after
        /// all assignments.
        /// </summary>
        static tmlbhp()
        {
            tmlbhq[] table = new tmlbhq[tmless.cilcdv(88)];
            table[tmless.cilcdv(0)] = new tmlbhq(tmless.cilcdv(16), tmless.cilcdv(16), tmless.cilcdv(16), tmless.cilcdv(16), tmless.cilcdv(5), tmless.cilcdv(5), tmless.cilcdv(3));
            table[tmless.cilcdv(2)] = new tmlbhq(tmless.cilcdv(72), tmless.cilcdv(72), tmless.cilcdv(72), tmless.cilcdv(72), tmless.cilcdv(3), tmless.cilcdv(3), tmless.cilcdv(34));
            table[tmless.cilcdv(4)] = new tmlbhq(tmless.cilcdv(7), tmless.cilcdv(76), tmless.cilcdv(7), tmless.cilcdv(76), tmless.cilcdv(3), tmless.cilcdv(3), tmless.cilcdv(34));
            table[tmless.cilcdv(5)] = new tmlbhq(tmless.cilcdv(74), tmless.cilcdv(74), tmless.cilcdv(74), tmless.cilcdv(74), tmless.cilcdv(7), tmless.cilcdv(7), tmless.cilcdv(16));
            table[tmless.cilcdv(1)] = new tmlbhq(tmless.cilcdv(7), tmless.cilcdv(37), tmless.cilcdv(7), tmless.cilcdv(36), tmless.cilcdv(16), tmless.cilcdv(16), tmless.cilcdv(71));
            table[tmless.cilcdv(3)] = new tmlbhq(tmless.cilcdv(36), tmless.cilcdv(36), tmless.cilcdv(36), tmless.cilcdv(36), tmless.cilcdv(72), tmless.cilcdv(72), tmless.cilcdv(72));
            table[tmless.cilcdv(33)] = new tmlbhq(tmless.cilcdv(72), tmless.cilcdv(83), tmless.cilcdv(72), tmless.cilcdv(83), tmless.cilcdv(36), tmless.cilcdv(36), tmless.cilcdv(74));
            table[tmless.cilcdv(34)] = new tmlbhq(tmless.cilcdv(76), tmless.cilcdv(76), tmless.cilcdv(76), tmless.cilcdv(76), tmless.cilcdv(76), tmless.cilcdv(76), tmless.cilcdv(74));
            table[tmless.cilcdv(7)] = new tmlbhq(tmless.cilcdv(46), tmless.cilcdv(46), tmless.cilcdv(46), tmless.cilcdv(46), tmless.cilcdv(79), tmless.cilcdv(79), tmless.cilcdv(76));
            table[tmless.cilcdv(32)] = new tmlbhq(tmless.cilcdv(72), tmless.cilcdv(90), tmless.cilcdv(72), tmless.cilcdv(76), tmless.cilcdv(79), tmless.cilcdv(79), tmless.cilcdv(76));
            table[tmless.cilcdv(16)] = new tmlbhq(tmless.cilcdv(79), tmless.cilcdv(79), tmless.cilcdv(79), tmless.cilcdv(79), tmless.cilcdv(87), tmless.cilcdv(87), tmless.cilcdv(46));
            table[tmless.cilcdv(71)] = new tmlbhq(tmless.cilcdv(36), tmless.cilcdv(90), tmless.cilcdv(36), tmless.cilcdv(76), tmless.cilcdv(37), tmless.cilcdv(37), tmless.cilcdv(81));
            table[tmless.cilcdv(72)] = new tmlbhq(tmless.cilcdv(81), tmless.cilcdv(81), tmless.cilcdv(81), tmless.cilcdv(81), tmless.cilcdv(90), tmless.cilcdv(90), tmless.cilcdv(81));
            table[tmless.cilcdv(73)] = new tmlbhq(tmless.cilcdv(83), tmless.cilcdv(83), tmless.cilcdv(83), tmless.cilcdv(83), tmless.cilcdv(43), tmless.cilcdv(43), tmless.cilcdv(85));
            table[tmless.cilcdv(74)] = new tmlbhq(tmless.cilcdv(36), tmless.cilcdv(98), tmless.cilcdv(36), tmless.cilcdv(81), tmless.cilcdv(99), tmless.cilcdv(99), tmless.cilcdv(85));
            table[tmless.cilcdv(42)] = new tmlbhq(tmless.cilcdv(37), tmless.cilcdv(37), tmless.cilcdv(36), tmless.cilcdv(36), tmless.cilcdv(109), tmless.cilcdv(109), tmless.cilcdv(90));
            table[tmless.cilcdv(36)] = new tmlbhq(tmless.cilcdv(90), tmless.cilcdv(90), tmless.cilcdv(76), tmless.cilcdv(76), tmless.cilcdv(131), tmless.cilcdv(131), tmless.cilcdv(15));
            table[tmless.cilcdv(75)] = new tmlbhq(tmless.cilcdv(93), tmless.cilcdv(93), tmless.cilcdv(46), tmless.cilcdv(46), tmless.cilcdv(157), tmless.cilcdv(157), tmless.cilcdv(98));
            table[tmless.cilcdv(76)] = new tmlbhq(tmless.cilcdv(43), tmless.cilcdv(43), tmless.cilcdv(79), tmless.cilcdv(79), tmless.cilcdv(771), tmless.cilcdv(771), tmless.cilcdv(106));
            table[tmless.cilcdv(77)] = new tmlbhq(tmless.cilcdv(98), tmless.cilcdv(98), tmless.cilcdv(81), tmless.cilcdv(81), tmless.cilcdv(1210), tmless.cilcdv(1210), tmless.cilcdv(114));
            table[tmless.cilcdv(46)] = new tmlbhq(tmless.cilcdv(102), tmless.cilcdv(102), tmless.cilcdv(83), tmless.cilcdv(83), tmless.cilcdv(2932), tmless.cilcdv(145), tmless.cilcdv(15));
            table[tmless.cilcdv(78)] = new tmlbhq(tmless.cilcdv(57), tmless.cilcdv(57), tmless.cilcdv(36), tmless.cilcdv(36), tmless.cilcdv(3065), tmless.cilcdv(767), tmless.cilcdv(106));
            table[tmless.cilcdv(79)] = new tmlbhq(tmless.cilcdv(44), tmless.cilcdv(44), tmless.cilcdv(76), tmless.cilcdv(76), tmless.cilcdv(2548), tmless.cilcdv(136), tmless.cilcdv(90));
            table[tmless.cilcdv(80)] = new tmlbhq(tmless.cilcdv(125), tmless.cilcdv(125), tmless.cilcdv(46), tmless.cilcdv(46), tmless.cilcdv(4452), tmless.cilcdv(157), tmless.cilcdv(98));
            table[tmless.cilcdv(81)] = new tmlbhq(tmless.cilcdv(133), tmless.cilcdv(133), tmless.cilcdv(79), tmless.cilcdv(79), tmless.cilcdv(2922), tmless.cilcdv(771), tmless.cilcdv(106));
            table[tmless.cilcdv(82)] = new tmlbhq(tmless.cilcdv(140), tmless.cilcdv(140), tmless.cilcdv(81), tmless.cilcdv(81), tmless.cilcdv(4453), tmless.cilcdv(1210), tmless.cilcdv(114));
            table[tmless.cilcdv(83)] = new tmlbhq(tmless.cilcdv(147), tmless.cilcdv(147), tmless.cilcdv(83), tmless.cilcdv(83), tmless.cilcdv(4454), tmless.cilcdv(656), tmless.cilcdv(106));
            table[tmless.cilcdv(84)] = new tmlbhq(tmless.cilcdv(67), tmless.cilcdv(67), tmless.cilcdv(46), tmless.cilcdv(46), tmless.cilcdv(4455), tmless.cilcdv(1214), tmless.cilcdv(114));
            table[tmless.cilcdv(85)] = new tmlbhq(tmless.cilcdv(719), tmless.cilcdv(719), tmless.cilcdv(79), tmless.cilcdv(79), tmless.cilcdv(4456), tmless.cilcdv(1189), tmless.cilcdv(109));
            table[tmless.cilcdv(86)] = new tmlbhq(tmless.cilcdv(771), tmless.cilcdv(771), tmless.cilcdv(81), tmless.cilcdv(81), tmless.cilcdv(4457), tmless.cilcdv(779), tmless.cilcdv(109));
            table[tmless.cilcdv(87)] = new tmlbhq(tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0));
            masterData = table;
        }
    }

    /// <summary>
    /// One row of the encoder's size table. rvijkz matches an entry on ydawfy against columns and
    /// ydawfx against rows.
    /// </summary>
    internal struct tmlbhq
    {
        public int ydawfx;
        public int ydawfy;
        public int ydawfz;
        public int ydawga;
        public int ydawgb;
        public int ydawgc;
        public int ydawgd;

        #region constructors
        /// <summary>
        /// Fields are assigned in parameter order: rows, columns, dataRows, dataColumns, then the
        /// three trailing values into ydawgb, ydawgc and ydawgd.
        /// </summary>
        public tmlbhq(int rows, int columns, int dataRows, int dataColumns, int first, int second, int third)
        {
            ydawfx = rows;
            ydawfy = columns;
            ydawfz = dataRows;
            ydawga = dataColumns;
            ydawgb = first;
            ydawgc = second;
            ydawgd = third;
        }
        #endregion
    }
}
