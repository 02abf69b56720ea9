/*
 * Builds a field object (seyuby) and its on and off appearance drawings from inherited settings:
 * bounds, colours, font, xlowtk and flag bits. The constructor stores the value as exportValue and
 * sets shape. frjgit and frjgiw create the field through seyuby factories and copy settings
 * across. frjgiu draws each appearance: text xlowtg fitted to the box, or circles through frjgiv
 * when grouped and shape matches. The on appearance is registered under exportValue and the off
 * one under a fixed key, and useExportValue decides whether exportValue also becomes the field's
 * value.
 */
namespace IronPdf.Extensions
{
    using jhfnsd;
    using tqwvgr;

    internal sealed class seyuen : seytzf
    {
        public const int xlowug = 1;

        public const int xlowuh = 2;

        public const int xlowui = 3;

        public const int xlowuj = 4;

        public const int xlowuk = 5;

        public const int xlowul = 6;

        /// <summary>
        /// Filled once by the static constructor.
        /// </summary>
        private static readonly string[] shapeNames;

        /// <summary>
        /// Set in the constructor and read-only afterwards through jhfnae; frjgiu compares it to
        /// choose circle drawing.
        /// </summary>
        private int shape;

        /// <summary>
        /// Key for the on appearance in frjgit, and the field value when useExportValue is set.
        /// </summary>
        private string exportValue;

        private bool useExportValue;

        public seyuen(seyuef owner, seyttv bounds, string name, string value)
            : base(owner, bounds, name)
        {
            jhfnaf = value;
            shape = seyvvw.vgnykc(6);
        }

        protected seyuby frjgit(bool grouped)
        {
            seyuby field;
            // Grouped and single fields come from different factories, and only single fields
            // receive sllewy, flag bits and sllexe below.
            if (grouped)
            {
                field = seyuby.chcvmh(xlowtj);
            }
            else
            {
                field = seyuby.chcvme(xlowtj);
            }
            field.chcvmp(xlowsz, seyuau.uywxvi);
            if (!grouped)
            {
                field.sllewy = xlowta;
                // Each bit of xlowte that is set is passed to chcvmo as its own flag.
                if ((xlowte & seyvvw.vgnykc(1)) != 0)
                {
                    field.chcvmo(seyvvw.vgnykc(1));
                }
                if ((xlowte & seyvvw.vgnykc(6)) != 0)
                {
                    field.chcvmo(seyvvw.vgnykc(6));
                }
                field.sllexe = useExportValue ? exportValue : seyvvz.vgnykm("", 59378);
            }
            // A null or zero setting is skipped, so the factory's default stays on the field.
            if (xlowtg != null)
            {
                field.cykysp = xlowtg;
            }
            if (xlowtf != 0)
            {
                field.cykyst = xlowtf;
            }
            field.cykysf = new seyuaz(xlowtk, xlowsy, new seyubl(seyvvw.vgnyke(123)));
            // Both appearances come from frjgiu with the same grouped flag and differ only in the
            // on argument, so they share size and style.
            seyuav onAppearance = frjgiu(grouped, seyvvw.vgnykc(1) != 0);
            seyuav offAppearance = frjgiu(grouped, seyvvw.vgnykc(0) != 0);
            // The on drawing is stored under exportValue and the off drawing under a fixed key.
            field.lsqnvd(seyuau.uywxvg, exportValue, onAppearance);
            field.lsqnvd(seyuau.uywxvg, seyvvz.vgnykm("", 59378), offAppearance);
            field.cykysd = useExportValue ? exportValue : seyvvz.vgnykm("", 59378);
            // The explicit cast throws if yplybh holds another type; the marker gets the font and
            // size from teqqtb and xlowtc, plus xlowth or a fixed colour.
            seyuav marker = (seyuav)onAppearance.yplybh;
            marker.mucvea(teqqtb, xlowtc);
            if (xlowth == null)
            {
                marker.qrajtr(seyvvw.vgnyke(1));
            }
            else
            {
                marker.qrajto(xlowth);
            }
            field.cykysh = marker;
            if (xlowsx != null)
            {
                field.cykyso = xlowsx;
            }
            if (xlowsw != null)
            {
                field.cykysn = xlowsw;
            }
            // xlowti is shifted by a lookup value before matching; case 1 leaves cykysi at the
            // factory default, and unmatched values get a fallback.
            switch (xlowti - seyvvw.vgnykc(1))
            {
                case 0:
                    field.cykysi = seyvvw.vgnykc(5);
                    break;
                case 1:
                    break;
                case 2:
                    field.cykysi = seyvvw.vgnykc(91);
                    break;
                default:
                    field.cykysi = seyvvw.vgnykc(2);
                    break;
            }
            return field;
        }

        public seyuav frjgiu(bool grouped, bool on)
        {
            // Grouped fields whose shape matches take the circle path and skip the text layout
            // below.
            if (grouped && shape == seyvvw.vgnykc(6))
            {
                return frjgiv(on);
            }
            seyuav appearance = bgmeei();
            // The off state is the bare base drawing from bgmeei with no text.
            if (!on)
            {
                return appearance;
            }
            seytzg font = teqqtb;
            // inset is nonzero only when xlowsy matches one of two values; then innerHeight loses
            // a second xlowtk-scaled amount and border is scaled.
            int inset = xlowsy == seyvvw.vgnykc(6) ? seyvvw.vgnykc(1) : ((xlowsy == seyvvw.vgnykc(7)) ? 1 : 0);
            float innerHeight = xlowsz.cfrbow - xlowtk * seyvvw.vgnyke(28);
            float border = xlowtk;
            if (inset != 0)
            {
                innerHeight -= xlowtk * seyvvw.vgnyke(28);
                border *= seyvvw.vgnyke(28);
            }
            float padding = (inset != 0) ? (seyvvw.vgnyke(28) * xlowtk) : xlowtk;
            // padding has a lower bound, and margin is the smaller of border and padding, so the
            // clip box is inset by the tighter of the two.
            padding = System.Math.Max(padding, seyvvw.vgnyke(16));
            float margin = System.Math.Min(border, padding);
            float clipWidth = xlowsz.ndulwu - seyvvw.vgnyke(28) * margin;
            float clipHeight = xlowsz.cfrbow - seyvvw.vgnyke(28) * margin;
            float fontSize = xlowtc;
            // When yhradu holds for xlowtc, the font size is derived from the box instead of taken
            // as given.
            if (seytrj.yhradu(fontSize, seyvvw.vgnyke(1)))
            {
                float glyphWidth = font.beumdy(xlowtg, seyvvw.vgnyke(16));
                // If the measured width of xlowtg also matches, a fixed size is used rather than
                // dividing by that width.
                if (seytrj.yhradu(glyphWidth, seyvvw.vgnyke(1)))
                {
                    fontSize = seyvvw.vgnyke(46);
                }
                else
                {
                    fontSize = clipWidth / glyphWidth;
                }
                float heightLimit = innerHeight / font.ofxvsl(seyvvw.vgnykc(1), seyvvw.vgnyke(16));
                // The width-based size is capped by the height-based one; for example a clip width
                // of 20 over a measured width of 10 gives 2, and a height limit of 1.5 then wins.
                fontSize = System.Math.Min(fontSize, heightLimit);
            }
            appearance.dygvrh();
            // Drawing starts by setting a clip rectangle at margin on each side, so later text
            // outside clipWidth by clipHeight is cut off.
            appearance.dygvqz(margin, margin, clipWidth, clipHeight);
            appearance.dygvpl();
            appearance.dygvqx();
            if (xlowth == null)
            {
                appearance.qrajtf();
            }
            else
            {
                appearance.qrajto(xlowth);
            }
            appearance.dygvpi();
            appearance.mucvea(font, fontSize);
            // The offsets are the leftover width and height, each divided by the same value, so
            // the text sits at the same relative place in both directions.
            appearance.dygvry((xlowsz.ndulwu - font.beumdy(xlowtg, fontSize)) / seyvvw.vgnyke(28), (xlowsz.cfrbow - font.beumdr(xlowtg, fontSize)) / seyvvw.vgnyke(28));
            appearance.dygvsd(xlowtg);
            appearance.dygvqg();
            appearance.dygvre();
            return appearance;
        }

        public seyuav frjgiv(bool on)
        {
            seyuav appearance = seyuav.dpscsw(xlowtj, xlowsz.ndulwu, xlowsz.cfrbow);
            int rotation = xlowtf;
            // Three xlowtf values each apply their own kyscmt transform using the box sides; any
            // other value leaves the drawing untransformed.
            if (rotation == seyvvw.vgnykc(55))
            {
                appearance.kyscmt(seyvvw.vgnyke(1), seyvvw.vgnyke(16), seyvvw.vgnyke(45), seyvvw.vgnyke(1), xlowsz.cfrbow, seyvvw.vgnyke(1));
            }
            else if (rotation == seyvvw.vgnykc(71))
            {
                appearance.kyscmt(seyvvw.vgnyke(45), seyvvw.vgnyke(1), seyvvw.vgnyke(1), seyvvw.vgnyke(45), xlowsz.ndulwu, xlowsz.cfrbow);
            }
            else if (rotation == seyvvw.vgnykc(70))
            {
                appearance.kyscmt(seyvvw.vgnyke(1), seyvvw.vgnyke(45), seyvvw.vgnyke(16), seyvvw.vgnyke(1), seyvvw.vgnyke(1), xlowsz.ndulwu);
            }
            // The box is read from lbnkih after the transform, so centre and radius follow the
            // rotated size.
            seyttv box = new seyttv(appearance.lbnkih);
            float centerX = box.ndulwu / seyvvw.vgnyke(28);
            float centerY = box.cfrbow / seyvvw.vgnyke(28);
            float radius = (System.Math.Min(box.ndulwu, box.cfrbow) - xlowtk) / seyvvw.vgnyke(28);
            // Too small a radius returns the drawing with nothing painted.
            if (radius <= seyvvw.vgnyke(1))
            {
                return appearance;
            }
            if (xlowsw != null)
            {
                appearance.qrajto(xlowsw);
                // The fill circle extends past radius by part of xlowtk, so it reaches under the
                // outline.
                appearance.dygvpk(centerX, centerY, radius + xlowtk / seyvvw.vgnyke(28));
                appearance.dygvqk();
            }
            // The outline needs both an xlowtk above the threshold and a colour in xlowsx.
            if (xlowtk > seyvvw.vgnyke(1))
            {
                if (xlowsx != null)
                {
                    appearance.dygvrt(xlowtk);
                    appearance.dygvpk(centerX, centerY, radius);
                    appearance.qrajtq(xlowsx);
                    appearance.dygvsi();
                }
            }
            if (on)
            {
                if (xlowth == null)
                {
                    appearance.qrajtf();
                }
                else
                {
                    appearance.qrajto(xlowth);
                }
                // The on mark is a smaller filled circle at the same centre, coloured xlowth or a
                // default.
                appearance.dygvpk(centerX, centerY, radius / seyvvw.vgnyke(28));
                appearance.dygvqk();
            }
            return appearance;
        }

        public seyuby frjgiw(bool grouped, bool withFlag)
        {
            // Unlike frjgit, one factory takes grouped as an argument, and no appearances or
            // styling are added.
            seyuby field = seyuby.chcvml(xlowtj, grouped);
            if (withFlag)
            {
                field.chcvmo(seyvvw.vgnykc(1695));
            }
            field.sllewy = xlowta;
            if ((xlowte & seyvvw.vgnykc(1)) != 0)
            {
                field.chcvmo(seyvvw.vgnykc(1));
            }
            if ((xlowte & seyvvw.vgnykc(6)) != 0)
            {
                field.chcvmo(seyvvw.vgnykc(6));
            }
            // The fallback uses a different seyvvz.vgnykm key from frjgit.
            field.sllexe = useExportValue ? exportValue : seyvvz.vgnykm("", 61328);
            return field;
        }

        /// <summary>
        /// Decides whether sllexe and cykysd receive exportValue or a fixed string.
        /// </summary>
        public bool jhfnac
        {
            get
            {
                return useExportValue;
            }
            set
            {
                useExportValue = value;
            }
        }

        /// <summary>
        /// Each read builds a new field through frjgit; jhfnag differs only in the grouped flag it
        /// passes.
        /// </summary>
        public seyuby jhfnad
        {
            get
            {
                return frjgit(seyvvw.vgnykc(0) != 0);
            }
        }

        public int jhfnae => shape;

        public string jhfnaf
        {
            get
            {
                return exportValue;
            }
            set
            {
                exportValue = value;
            }
        }

        public seyuby jhfnag
        {
            get
            {
                return frjgit(seyvvw.vgnykc(1) != 0);
            }
        }

        static seyuen()
        {
            // Array length and each slot index come from seyvvw.vgnykc, and the six entries are
            // strings from seyvvz.vgnykm.
            string[] names = new string[seyvvw.vgnykc(5)];
            names[seyvvw.vgnykc(0)] = seyvvz.vgnykm("", 61900);
            names[seyvvw.vgnykc(1)] = seyvvz.vgnykm("", 62517);
            names[seyvvw.vgnykc(6)] = seyvvz.vgnykm("", 62313);
            names[seyvvw.vgnykc(7)] = seyvvz.vgnykm("", 62704);
            names[seyvvw.vgnykc(2)] = seyvvz.vgnykm("", 61326);
            names[seyvvw.vgnykc(29)] = seyvvz.vgnykm("", 62018);
            shapeNames = names;
        }
    }
}
