/*
 * Defines two abstract text elements and a page-size lookup. MaskedTextElement keeps text, a mask
 * and an ordered pair of bounds, and clears its cached vswqah layout whenever any of them changes.
 * ScaledTextElement lays out through the shared vswqbl context: it sets the line height, then
 * draws boxes and text through context.bxnbdz and moves context.bxnbdw.X forward. PageSizeHelper
 * maps a PdfSharp.PageSize to an XSize or throws ArgumentException.
 */
namespace IronPdf.Extensions
{
    using System;

    internal abstract class MaskedTextElement : vswqbp {
        private int upperValue;
        private string maskText;
        /// <summary>
        /// Each property setter sets this back to null so a layout built for old values is not
        /// kept; CachedLayout lets callers store a fresh one.
        /// </summary>
        private vswqah cachedLayout;
        private int lowerValue;

        public MaskedTextElement(string text, string mask, int first, int second, PdfSharp.Drawing.XSize size): base(text, size, (vswqbu)vswqqf.ymnhmm(0)) {
            maskText = mask;
            // A null or empty mask becomes one repeated character, as long as Text is after the
            // base constructor runs.
            if (string.IsNullOrEmpty(maskText)) { maskText = new string((char)vswqqf.ymnhmm(141), Text.Length); }
            // Orders the bounds so that upperValue is at least lowerValue: first=5, second=2 gives
            // upper 5 and lower 2. Equal values take the else branch. The setters do not re-check
            // this order later.
            if (second < first) {
                upperValue = first;
                lowerValue = second;
            } else {
                upperValue = second;
                lowerValue = first;
            }
            // Goes through the setter, so ocxfic is set and cachedLayout is cleared.
            Text = text;
        }

        protected internal abstract void DrawAt(vswqab target, vswpzm source, PdfSharp.Drawing.XPoint origin);

        /// <summary>
        /// This empty override means calls to the base hook have no effect on this element.
        /// </summary>
        protected override void shcpjb(string text) {
        }

        public int UpperValue { get { return upperValue; } set { upperValue = value; cachedLayout = null;}}

        public string MaskText {  get { return maskText; } set { maskText = value; cachedLayout = null;}}

        public int LowerValue { get { return lowerValue; } set { lowerValue = value; cachedLayout = null;} }

        public string Text { get { return ocxfic; } set { ocxfic = value; cachedLayout = null; } }

        internal vswqah CachedLayout { 
            get { return cachedLayout; } 
            set { cachedLayout = value; } 
        }
    }

    internal abstract class ScaledTextElement: vswqbk {
        private double lineScale = vswqqf.ymnhmp(185);

        public ScaledTextElement(string text, PdfSharp.Drawing.XSize size, vswqbu placement): base(text, size, placement) { }

        internal abstract void PrepareLayout(vswqbl context); 

        /// <summary>
        /// With context.bxnbeb = 10 and lineScale = 2, this gives 20 when scaled and 10 otherwise.
        /// </summary>
        internal double GetAdvance(vswqbl context, bool scaled) { 
            return scaled ? context.bxnbeb * lineScale : context.bxnbeb;
        }

        /// <summary>
        /// The base runs first, then the subclass's PrepareLayout. After that, the line height is
        /// taken from ocxfib.Height and scaled by a constant when tbimpe is non-default.
        /// </summary>
        internal override void yyfrdw(vswqbl context) {
            base.yyfrdw(context);
            PrepareLayout(context);
            context.bxnbdu = ocxfib.Height;
            if (tbimpe != default(vswqbw)) context.bxnbdu *= vswqqf.ymnhmp(186);
            // Subtracting the constant maps three ocxfia values to cases 0–2, each passing a
            // different constant to mugpbh at context.bxnbea. Any other value skips the call.
            switch ((int)ocxfia - vswqqf.ymnhmm(1)) {
                case 0:
                    context.bxnbdz.mugpbh(vswqqf.ymnhmp(184), context.bxnbea);
                    break;
                case 1:
                    context.bxnbdz.mugpbh(vswqqf.ymnhmp(89), context.bxnbea);
                    break;
                case 2:
                    context.bxnbdz.mugpbh(vswqqf.ymnhmp(171), context.bxnbea);
                    break;
            }
        }

        /// <summary>
        /// Draws a rectangle of the advance width and the element height at the current position,
        /// then moves X by that width, so repeated calls place boxes side by side.
        /// </summary>
        internal void DrawBox(vswqbl context, bool scaled) {
            var width = GetAdvance(context, scaled);
            PdfSharp.Drawing.XSize metric = ocxfib;
            double height = metric.Height;
            double left = context.bxnbdw.X;
            double top = context.bxnbdw.Y;
            vswqbw bounds = tbimpe;

            // For one tbimpe value, the measured text height is cut from the box and the top moves
            // down by it. For example, height 20 with text height 8 gives height 12 and top +8.
            // For another value only the height is cut.
            if ((int)bounds == vswqqf.ymnhmm(7)) {
                height -= context.bxnbdz.mugpae(ocxfic, context.bxnbdy).Height;
                top += context.bxnbdz.mugpae(ocxfic, context.bxnbdy).Height;
            } else if ((int)bounds == vswqqf.ymnhmm(2)) {
                height -= context.bxnbdz.mugpae(ocxfic, context.bxnbdy).Height;
            }
            context.bxnbdz.mugoyk(context.bxnbdv, new PdfSharp.Drawing.XRect(left, top, width, height));

            context.bxnbdw.X += width;
        }

        /// <summary>
        /// Moves X by the same width DrawBox would use, without drawing, so skipped and drawn boxes
        /// stay aligned.
        /// </summary>
        internal void Advance(vswqbl context, bool scaled)
        {
            context.bxnbdw.X += GetAdvance(context, scaled);
        }

        internal void DrawText(vswqbl context) {
            PdfSharp.Drawing.XSize metric;
            vswqbw trans;
 
            // Creates the font once and stores it on the context, so later calls reuse it.
            if (context.bxnbdy == null) context.bxnbdy = new vswpzs(vswqqi.ymnhmw("", 61543), ocxfib.Height / vswqqf.ymnhmp(182));

            // Starts from context.bxnbea, offset by what jtajde computes from ocxfhz, a fixed
            // vswqbt and the element size.
            PdfSharp.Drawing.XPoint pos = context.bxnbea + vswqbp.jtajde(ocxfhz, (vswqbt)vswqqf.ymnhmm(0), ocxfib);
            trans = tbimpe;
            // Cases 0 and 1 shift the position up or down by the measured text height before
            // drawing; cases 2 and 3 draw in place. Cases 0 and 2 use jdokhg, and 1 and 3 use
            // jdokgz. Other values draw nothing.
            switch ((int)trans - vswqqf.ymnhmm(1)) {
                case 0: 
                    metric = context.bxnbdz.mugpae(ocxfic, context.bxnbdy);
                    pos = new PdfSharp.Drawing.XPoint(pos.X, pos.Y - metric.Height);
                    context.bxnbdz.mugpac(ocxfic, context.bxnbdy, context.bxnbdv, new PdfSharp.Drawing.XRect(pos, ocxfib), vswqas.jdokhg);
                    break;
                case 1: 
                    metric = context.bxnbdz.mugpae(ocxfic, context.bxnbdy);
                    pos = new PdfSharp.Drawing.XPoint(pos.X, metric.Height + pos.Y);
                    context.bxnbdz.mugpac(ocxfic, context.bxnbdy, context.bxnbdv, new PdfSharp.Drawing.XRect(pos, ocxfib), vswqas.jdokgz);
                    break;
                case 2: 
                    context.bxnbdz.mugpac(ocxfic, context.bxnbdy, context.bxnbdv, new PdfSharp.Drawing.XRect(pos, ocxfib), vswqas.jdokhg); 
                    break;
                case 3:
                    context.bxnbdz.mugpac(ocxfic, context.bxnbdy, context.bxnbdv, new PdfSharp.Drawing.XRect(pos, ocxfib), vswqas.jdokgz);
                    break;
            }
        }

        public override double tbimpg {
            get { return lineScale; } 
            set { 
                double dblpsuedo = value;
                // Values above one constant or below another throw ArgumentOutOfRangeException,
                // and lineScale stays unchanged.
                if (dblpsuedo > vswqqf.ymnhmp(165) || value < vswqqf.ymnhmp(1)) throw new ArgumentOutOfRangeException(vswqqi.ymnhmw("", 59858), vswqbm.axckgj); 
                lineScale = value;
            }
        }
    }

    internal static class PageSizeHelper {
        /// <summary>
        /// Equals pi/180; multiply degrees by it to get radians.
        /// </summary>
        public const double DegreesToRadians = 0.017453292519943295;

        /// <summary>
        /// Splits the enum value at a threshold. Above it, one exact value and two offset ranges
        /// are checked; below it, one offset range is checked, plus a value equal to the threshold.
        /// Every unmatched value ends at the ArgumentException.
        /// </summary>
        public static PdfSharp.Drawing.XSize GetPageDimensions(PdfSharp.PageSize pageSize) {
            int value = (int)pageSize;
            if (value > vswqqf.ymnhmm(76)) {
                if (value == vswqqf.ymnhmm(77)) return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(192), vswqqf.ymnhmp(190));
                switch (value - vswqqf.ymnhmm(48)) {
                    case 0: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(193), vswqqf.ymnhmp(194));
                    case 2: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(139), vswqqf.ymnhmp(137));
                    case 4: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(141), vswqqf.ymnhmp(142));
                    case 5: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(141), vswqqf.ymnhmp(143));
                    case 6: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(144), vswqqf.ymnhmp(142));
                    case 7: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(142), vswqqf.ymnhmp(144));
                    // Offsets 1 and 3 match no size and fall through to the exception.
                    case 1:
                    case 3:
                        break;
                    default:
                        // Values outside the first offset range get a second chance against
                        // another base value.
                        switch (value - vswqqf.ymnhmm(69)) {
                            case 0: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(141), vswqqf.ymnhmp(138));
                            case 1: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(160), vswqqf.ymnhmp(141));
                            case 2: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(137), vswqqf.ymnhmp(143));
                        }
                        break;
                }
            } else {
                switch (value - vswqqf.ymnhmm(1)) {
                    case 0: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(187), vswqqf.ymnhmp(188));
                    case 1: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(117), vswqqf.ymnhmp(187));
                    case 2: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(189), vswqqf.ymnhmp(117));
                    case 3: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(119), vswqqf.ymnhmp(189));
                    case 4: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(120), vswqqf.ymnhmp(119));
                    case 5: return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(121), vswqqf.ymnhmp(120));
                }
                // The threshold value itself is checked here, after the switch.
                if (value == vswqqf.ymnhmm(76)) return new PdfSharp.Drawing.XSize(vswqqf.ymnhmp(190), vswqqf.ymnhmp(191));
            }
            throw new ArgumentException(vswqqi.ymnhmw("", 61636));
        }
    }
}
