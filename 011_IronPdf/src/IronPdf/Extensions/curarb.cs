/*
 * Builds widget objects for a field with an on state and an off state, in either a radio-style or
 * a check-style form, and draws an appearance for each state. The nmtodl and nmtodo getters each
 * call hawmik, which builds a fresh widget on every read. hawmik gets both state appearances from
 * hawmil, and hawmil hands off to hawmim for round drawing when the radio flag is set and style
 * matches a looked-up value. isChecked and onStateName together decide which state name the widget
 * selects, so set them before reading a widget. hawmin builds a lighter widget that carries the
 * value and flags but no drawn appearances.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class curarb : curalt
    {
        public const int kmnodl = 1;
        public const int kmnodm = 2;
        public const int kmnodn = 3;
        public const int kmnodo = 4;
        public const int kmnodp = 5;
        public const int kmnodq = 6;
        /// <summary>
        /// Filled once by the static constructor, with slot indexes taken from curcik lookups.
        /// </summary>
        private static readonly string[] styleGlyphs;
        /// <summary>
        /// Set once in the constructor. It is only exposed read-only through nmtodm, and hawmil
        /// compares it to choose round drawing.
        /// </summary>
        private int style;
        private string onStateName;
        private bool isChecked;
        /// <summary>
        /// onState is stored through the nmtodn setter. isChecked keeps the bool default of false
        /// until nmtodk is set.
        /// </summary>
        public curarb(curaqt document, curagj rectangle, string name, string onState)
            : base(document, rectangle, name)
        {
            nmtodn = onState;
            style = curcik.emplcv(3);
        }
        /// <summary>
        /// Starts the widget from one of two factories, depending on radio, then copies in style,
        /// colours and border. It attaches on and off appearances, and finally maps kmnocn to a
        /// flag value.
        /// </summary>
        protected curaom hawmik(bool radio)
        {
            curaom widget = radio ? curaom.usbepz(kmnoco) : curaom.usbepw(kmnoco);
            widget.usbeqh(kmnoce, curani.swfjza);
            // Only the check-style branch copies the field value and the flag bits. The
            // radio-style widget gets neither.
            if (!radio)
            {
                widget.tcqnsu = kmnocf;
                // Each tested bit of kmnocj that is present is copied across separately through
                // usbeqg.
                if ((kmnocj & curcik.emplcv(1)) != 0)
                {
                    widget.usbeqg(curcik.emplcv(1));
                }
                if ((kmnocj & curcik.emplcv(3)) != 0)
                {
                    widget.usbeqg(curcik.emplcv(3));
                }
                // When checked, the value is onStateName. Otherwise it is the fixed off name also
                // used at 52 and 53, so the value always names an appearance that is registered.
                widget.tcqnta = isChecked ? onStateName : curcin.empldf("", 59186);
            }
            if (kmnocl != null)
            {
                widget.uqkoiq = kmnocl;
            }
            if (kmnock != 0)
            {
                widget.uqkoiu = kmnock;
            }
            widget.uqkoig = new curann(kmnocp, kmnocd, new curanz(curcik.emplcx(123)));
            // Both appearances come from hawmil and differ only in the on flag. Each flag is
            // computed by comparing a lookup against zero.
            curanj onAppearance = hawmil(radio, curcik.emplcv(1) != 0);
            curanj offAppearance = hawmil(radio, curcik.emplcv(0) != 0);
            // Appearances are keyed by state name. If onStateName is null or changes after this
            // point, the key will not match the value set at 53.
            widget.cqffyv(curani.swfjyy, onStateName, onAppearance);
            widget.cqffyv(curani.swfjyy, curcin.empldf("", 59186), offAppearance);
            widget.uqkoie = isChecked ? onStateName : curcin.empldf("", 59186);
            // The default appearance is the object reached through the on appearance's ywyxer,
            // cast to curanj. It takes the field font and size, plus kmnocm as colour or a
            // fallback colour call when kmnocm is null.
            curanj defaultAppearance = (curanj)onAppearance.ywyxer;
            defaultAppearance.xkpcnj(qryflu, kmnoch);
            if (kmnocm != null)
            {
                defaultAppearance.xkpcof(kmnocm);
            }
            else
            {
                defaultAppearance.xkpcoj(curcik.emplcx(1));
            }
            widget.uqkoii = defaultAppearance;
            if (kmnocc != null)
            {
                widget.uqkoip = kmnocc;
            }
            if (kmnocb != null)
            {
                widget.uqkoio = kmnocb;
            }
            // kmnocn is shifted by a looked-up offset. Case 1 leaves uqkoij untouched, while every
            // other case assigns it a looked-up constant.
            switch (kmnocn - curcik.emplcv(1))
            {
                case 0:
                    widget.uqkoij = curcik.emplcv(2);
                    break;
                case 1:
                    break;
                case 2:
                    widget.uqkoij = curcik.emplcv(96);
                    break;
                default:
                    widget.uqkoij = curcik.emplcv(14);
                    break;
            }
            return widget;
        }
        /// <summary>
        /// For the off state, this returns the empty appearance from naetng. For the on state, it
        /// draws the kmnocl text inside a clip rectangle that is inset by the border width, and
        /// doubled for the two kmnocd styles.
        /// </summary>
        public curanj hawmil(bool radio, bool on)
        {
            if (radio && style == curcik.emplcv(3))
            {
                return hawmim(on);
            }
            curanj appearance = naetng();
            if (!on)
            {
                return appearance;
            }
            curalu font = qryflu;
            // The two kmnocd values tested here both count as a double border. Any other value
            // gives 0.
            int doubleBorder = kmnocd == curcik.emplcv(3) ? curcik.emplcv(1) : kmnocd == curcik.emplcv(4) ? 1 : 0;
            float availableHeight = kmnoce.yiofph - kmnocp * curcik.emplcx(28);
            float inset = kmnocp;
            if (doubleBorder != 0)
            {
                availableHeight -= kmnocp * curcik.emplcx(28);
                inset *= curcik.emplcx(28);
            }
            // padding has a looked-up lower bound. The drawing offset is the smaller of inset and
            // padding, and the clip box shrinks by that offset scaled on each axis.
            float padding = doubleBorder != 0 ? curcik.emplcx(28) * kmnocp : kmnocp;
            padding = Math.Max(padding, curcik.emplcx(16));
            float offset = Math.Min(inset, padding);
            float clipWidth = kmnoce.yiofpp - curcik.emplcx(28) * offset;
            float clipHeight = kmnoce.yiofph - curcik.emplcx(28) * offset;
            float fontSize = kmnoch;
            // This is the auto-size path, taken when kmnoch matches the tsoved test. The size fits
            // the glyph width into clipWidth and is then capped by availableHeight divided by the
            // font's measured height. If the glyph width itself matches the test, a fixed
            // looked-up size is used instead.
            if (curadx.tsoved(fontSize, curcik.emplcx(1)))
            {
                float glyphWidth = font.rqslyn(kmnocl, curcik.emplcx(16));
                if (curadx.tsoved(glyphWidth, curcik.emplcx(1)))
                {
                    fontSize = curcik.emplcx(46);
                }
                else
                {
                    fontSize = clipWidth / glyphWidth;
                }
                float heightLimit = availableHeight / font.tmfdrf(curcik.emplcv(1), curcik.emplcx(16));
                fontSize = Math.Min(fontSize, heightLimit);
            }
            appearance.xkpcme();
            appearance.xkpclw(offset, offset, clipWidth, clipHeight);
            appearance.xkpcki();
            appearance.xkpclu();
            if (kmnocm != null)
            {
                appearance.xkpcof(kmnocm);
            }
            else
            {
                appearance.xkpcnv();
            }
            appearance.xkpckf();
            appearance.xkpcnj(font, fontSize);
            // The text origin is the box size minus the measured glyph width and height. Each
            // result is divided by the same constant that hawmim uses to find the centre.
            appearance.xkpcmv((kmnoce.yiofpp - font.rqslyn(kmnocl, fontSize)) / curcik.emplcx(28), (kmnoce.yiofph - font.rqslyg(kmnocl, fontSize)) / curcik.emplcx(28));
            appearance.xkpcna(kmnocl);
            appearance.xkpcld();
            appearance.xkpcmb();
            return appearance;
        }
        /// <summary>
        /// Sizes the appearance to the field box and applies a matrix that depends on kmnock. It
        /// then draws concentric circles from the bounding box: a background fill, a border stroke,
        /// and, for on only, an inner dot.
        /// </summary>
        public curanj hawmim(bool on)
        {
            curanj appearance = curanj.kbecnq(kmnoco, kmnoce.yiofpp, kmnoce.yiofph);
            int rotation = kmnock;
            if (rotation == curcik.emplcv(45))
            {
                appearance.nvbwcf(curcik.emplcx(1), curcik.emplcx(16), curcik.emplcx(45), curcik.emplcx(1), kmnoce.yiofph, curcik.emplcx(1));
            }
            else if (rotation == curcik.emplcv(173))
            {
                appearance.nvbwcf(curcik.emplcx(45), curcik.emplcx(1), curcik.emplcx(1), curcik.emplcx(45), kmnoce.yiofpp, kmnoce.yiofph);
            }
            else if (rotation == curcik.emplcv(172))
            {
                appearance.nvbwcf(curcik.emplcx(1), curcik.emplcx(45), curcik.emplcx(16), curcik.emplcx(1), curcik.emplcx(1), kmnoce.yiofpp);
            }
            curagj box = new curagj(appearance.dqrpej);
            float centerX = box.yiofpp / curcik.emplcx(28);
            float centerY = box.yiofph / curcik.emplcx(28);
            float radius = (Math.Min(box.yiofpp, box.yiofph) - kmnocp) / curcik.emplcx(28);
            // If the border leaves no positive radius, the appearance is returned with no circles
            // drawn.
            if (radius <= curcik.emplcx(1))
            {
                return appearance;
            }
            if (kmnocb != null)
            {
                appearance.xkpcof(kmnocb);
                // The background circle reaches past radius by a fraction of the border width, so
                // it sits under the stroke.
                appearance.xkpckh(centerX, centerY, radius + kmnocp / curcik.emplcx(28));
                appearance.xkpclh();
            }
            // The border is only stroked when its width passes the threshold and kmnocc is set.
            if (kmnocp > curcik.emplcx(1))
            {
                if (kmnocc != null)
                {
                    appearance.xkpcmq(kmnocp);
                    appearance.xkpcoh(kmnocc);
                    appearance.xkpckh(centerX, centerY, radius);
                    appearance.xkpcnf();
                }
            }
            if (!on)
            {
                return appearance;
            }
            if (kmnocm == null)
            {
                appearance.xkpcnv();
            }
            else
            {
                appearance.xkpcof(kmnocm);
            }
            // The inner dot's radius is the border radius divided by the halving constant.
            appearance.xkpckh(centerX, centerY, radius / curcik.emplcx(28));
            appearance.xkpclh();
            return appearance;
        }
        /// <summary>
        /// aknl goes straight into the usbeqd factory, and aknm adds one extra flag. The value and
        /// flag bits are copied as in hawmik's check-style branch.
        /// </summary>
        public curaom hawmin(bool aknl, bool aknm)
        {
            curaom widget = curaom.usbeqd(kmnoco, aknl);
            if (aknm)
            {
                widget.usbeqg(curcik.emplcv(1353));
            }
            widget.tcqnsu = kmnocf;
            if ((kmnocj & curcik.emplcv(1)) != 0)
            {
                widget.usbeqg(curcik.emplcv(1));
            }
            if ((kmnocj & curcik.emplcv(3)) != 0)
            {
                widget.usbeqg(curcik.emplcv(3));
            }
            // The unchecked value here comes from a different string lookup than the off name used
            // in hawmik.
            widget.tcqnta = isChecked ? onStateName : curcin.empldf("", 60731);
            return widget;
        }
        /// <summary>
        /// Changing this only affects widgets built afterwards, because nothing already built is
        /// updated.
        /// </summary>
        public bool nmtodk
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
            }
        }
        /// <summary>
        /// Each read builds a new widget through hawmik.
        /// </summary>
        public curaom nmtodl
        {
            get
            {
                return hawmik(curcik.emplcv(0) != 0);
            }
        }
        public int nmtodm
        {
            get
            {
                return style;
            }
        }
        public string nmtodn
        {
            get
            {
                return onStateName;
            }
            set
            {
                onStateName = value;
            }
        }
        /// <summary>
        /// Each read builds a new widget through hawmik, the same way as nmtodl but with a
        /// different flag.
        /// </summary>
        public curaom nmtodo
        {
            get
            {
                return hawmik(curcik.emplcv(1) != 0);
            }
        }
        /// <summary>
        /// Creates the array with a looked-up length and fills six slots from string lookups.
        /// </summary>
        static curarb()
        {
            string[] glyphs = new string[curcik.emplcv(2)];
            glyphs[curcik.emplcv(0)] = curcin.empldf("", 59426);
            glyphs[curcik.emplcv(1)] = curcin.empldf("", 57525);
            glyphs[curcik.emplcv(3)] = curcin.empldf("", 58300);
            glyphs[curcik.emplcv(4)] = curcin.empldf("", 63580);
            glyphs[curcik.emplcv(14)] = curcin.empldf("", 60134);
            glyphs[curcik.emplcv(27)] = curcin.empldf("", 61928);
            styleGlyphs = glyphs;
        }
    }
}
