/*
 * Builds the form objects and appearance drawings for a field that is either checked or not and
 * that carries an export value. The checked flag, export value and style live in this class, while
 * the rectangle, font, colours, flags and other settings come from members of the base esytmg.
 * ndbqub creates the field or widget object and copies settings onto it. It then calls ndbquc
 * twice, once per state, and registers the two drawings under the export value and under a fixed
 * off name. ndbque builds a lighter object with the same settings and value but no drawings.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
    internal sealed partial class esytro : esytmg
    {
        public const int rdjlvh = 1;

        public const int rdjlvi = 2;

        public const int rdjlvj = 3;

        public const int rdjlvk = 4;

        public const int rdjlvl = 5;

        public const int rdjlvm = 6;

        private static readonly string[] styleSymbols;

        private int style;

        private string exportValue;

        private bool isChecked;

        /// <summary>
        /// Only six slots of the array are assigned, so any other slots stay null.
        /// </summary>
        static esytro()
        {
            string[] array = new string[esyylg.vnctql(33)];
            array[esyylg.vnctql(0)] = esyylf.vnctqi(533714);
            array[esyylg.vnctql(2)] = esyylf.vnctqi(533724);
            array[esyylg.vnctql(4)] = esyylf.vnctqi(533726);
            array[esyylg.vnctql(5)] = esyylf.vnctqi(533720);
            array[esyylg.vnctql(1)] = esyylf.vnctqi(533722);
            array[esyylg.vnctql(3)] = esyylf.vnctqi(533700);
            styleSymbols = array;
        }

        /// <summary>
        /// The password argument is stored as the export value. Style starts at the vnctql(4)
        /// value, which is the style that ndbquc tests before handing widget drawing to ndbqud.
        /// </summary>
        public esytro(esytrg font, esytgw size, string color, string password)
                                                        : base(font, size, color)
        {
            ubadcs = password;
            style = esyylg.vnctql(4);
        }

        public bool ubadcp
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        /// <summary>
        /// ubadcq and ubadct both wrap ndbqub and differ only in the widgetOnly flag, which comes
        /// from comparing an esyylg.vnctql result with zero.
        /// </summary>
        public esytoz ubadcq
        {
            get { return ndbqub(esyylg.vnctql(0) != 0); }
        }

        public int ubadcr
        {
            get { return style; }
        }

        public string ubadcs
        {
            get { return exportValue; }
            set { exportValue = value; }
        }

        public esytoz ubadct
        {
            get { return ndbqub(esyylg.vnctql(2) != 0); }
        }

        protected esytoz ndbqub(bool widgetOnly)
        {
            // widgetOnly chooses raoady over raoadv, and both receive rdjluk.
            esytoz result = widgetOnly ? esytoz.raoady(rdjluk) : esytoz.raoadv(rdjluk);
            result.raoaeg(rdjlua, esytnv.qmicfm);
            // rdjlub, the flag bits and the value are set only on the full object, never on a
            // widget-only one.
            if (!widgetOnly)
            {
                result.iadxpb = rdjlub;
                // Only these two bits of rdjluf are carried over, each through raoaef, and any
                // other bits are dropped.
                if ((rdjluf & esyylg.vnctql(2)) != 0)
                {
                    result.raoaef(esyylg.vnctql(2));
                }
                if ((rdjluf & esyylg.vnctql(4)) != 0)
                {
                    result.raoaef(esyylg.vnctql(4));
                }
                // An unchecked field takes the same fixed string that keys the off appearance
                // below, so the value always names a registered appearance.
                result.iadxph = isChecked ? exportValue : esyylf.vnctqi(534334);
            }
            if (rdjluh != null)
            {
                result.lkxpix = rdjluh;
            }
            // Zero in rdjlug means unset, so it is not copied.
            if (rdjlug != 0)
            {
                result.lkxpjb = rdjlug;
            }
            result.lkxpin = new esytoa(rdjlul, rdjltz, new esytom(esyylg.vnctqn(123)));

            // Both drawings share the same widgetOnly flag, so in the default style a widget-only
            // request sends both of them through ndbqud.
            esytnw onAppearance = ndbquc(widgetOnly, esyylg.vnctql(2) != 0);
            esytnw offAppearance = ndbquc(widgetOnly, esyylg.vnctql(0) != 0);
            result.ysymtn(esytnv.qmicfk, exportValue, onAppearance);
            result.ysymtn(esytnv.qmicfk, esyylf.vnctqi(534334), offAppearance);
            result.lkxpil = isChecked ? exportValue : esyylf.vnctqi(534334);

            // The marker copies the on appearance and takes the field's font and size. With a
            // colour set it takes that colour, without one a default fill.
            esytnw markerAppearance = (esytnw)onAppearance.xiywnx;
            markerAppearance.sspazm(rvdjew, rdjlud);
            if (rdjlui != null)
            {
                markerAppearance.sspbai(rdjlui);
            }
            else
            {
                markerAppearance.sspbam(esyylg.vnctqn(1));
            }
            result.lkxpip = markerAppearance;
            if (rdjlty != null)
            {
                result.lkxpiw = rdjlty;
            }
            if (rdjltx != null)
            {
                result.lkxpiv = rdjltx;
            }

            // Subtracting vnctql(2) maps rdjluj onto three cases. Cases 0 and 2 set fixed lkxpiq
            // values, case 1 leaves whatever esytoz started with, and every other value takes the
            // default.
            switch (rdjluj - esyylg.vnctql(2))
            {
                case 0:
                    result.lkxpiq = esyylg.vnctql(33);
                    break;
                case 1:
                    break;
                case 2:
                    result.lkxpiq = esyylg.vnctql(90);
                    break;
                default:
                    result.lkxpiq = esyylg.vnctql(1);
                    break;
            }
            return result;
        }

        public esytnw ndbquc(bool widgetOnly, bool isOn)
        {
            if (widgetOnly && style == esyylg.vnctql(4))
            {
                return ndbqud(isOn);
            }
            esytnw stream = levfaf();
            // For the off state, the stream from levfaf is returned with nothing drawn on it.
            if (!isOn)
            {
                return stream;
            }
            esytmh fontInfo = rvdjew;
            // borderFactor is nonzero only for the two rdjltz values tested here, and it is 0 for
            // any other value.
            int borderFactor = (rdjltz == esyylg.vnctql(4)) ? esyylg.vnctql(2) : ((rdjltz == esyylg.vnctql(5)) ? 1 : 0);
            // With a nonzero borderFactor the border width is taken off availableHeight a second
            // time, and the inset is scaled up.
            float availableHeight = rdjlua.gmyryq - rdjlul * esyylg.vnctqn(28);
            float inset = rdjlul;
            if (borderFactor != 0)
            {
                availableHeight -= rdjlul * esyylg.vnctqn(28);
                inset *= esyylg.vnctqn(28);
            }
            float padding = (borderFactor != 0) ? (esyylg.vnctqn(28) * rdjlul) : rdjlul;
            // Padding never falls below vnctqn(16). offset is the smaller of inset and padding,
            // and it shrinks the drawing box.
            padding = System.Math.Max(padding, esyylg.vnctqn(16));
            float offset = System.Math.Min(inset, padding);
            float width = rdjlua.uxjcov - esyylg.vnctqn(28) * offset;
            float height = rdjlua.gmyryq - esyylg.vnctqn(28) * offset;
            float fontSize = rdjlud;
            // When gwckxs matches fontSize against the reference value, the size is fitted to the
            // box. For example, a width of 18 and a measured text width of 6 give 3, and a height
            // limit of 2.5 then lowers that to 2.5.
            if (esytek.gwckxs(fontSize, esyylg.vnctqn(1)))
            {
                float textWidth = fontInfo.ncqgte(rdjluh, esyylg.vnctqn(16));
                // A measured text width that itself matches the reference value would make the
                // division meaningless, so vnctqn(46) is used instead.
                fontSize = esytek.gwckxs(textWidth, esyylg.vnctqn(1)) ? esyylg.vnctqn(46) : (width / textWidth);
                float heightLimit = availableHeight / fontInfo.vatycd(esyylg.vnctql(2), esyylg.vnctqn(16));
                fontSize = System.Math.Min(fontSize, heightLimit);
            }
            stream.sspayh();
            stream.sspaxz(offset, offset, width, height);
            stream.sspawl();
            stream.sspaxx();
            if (rdjlui != null)
            {
                stream.sspbai(rdjlui);
            }
            else
            {
                // sspazy supplies the default fill when no colour is set, matching the marker
                // fallback in ndbqub.
                stream.sspazy();
            }
            stream.sspawi();
            stream.sspazm(fontInfo, fontSize);
            // The text origin comes from the space left over after measuring rdjluh at the final
            // font size, divided by the same factor used for the border.
            stream.sspayy((rdjlua.uxjcov - fontInfo.ncqgte(rdjluh, fontSize)) / esyylg.vnctqn(28), (rdjlua.gmyryq - fontInfo.ncqgsx(rdjluh, fontSize)) / esyylg.vnctqn(28));
            stream.sspazd(rdjluh);
            stream.sspaxg();
            stream.sspaye();
            return stream;
        }

        public esytoz ndbque(bool option, bool addFlag)
        {
            esytoz result = esytoz.raoaec(rdjluk, option);
            if (addFlag)
            {
                // addFlag adds one extra flag, vnctql(2093), before the usual two bits from rdjluf
                // are copied.
                result.raoaef(esyylg.vnctql(2093));
            }
            result.iadxpb = rdjlub;
            if ((rdjluf & esyylg.vnctql(2)) != 0)
            {
                result.raoaef(esyylg.vnctql(2));
            }
            if ((rdjluf & esyylg.vnctql(4)) != 0)
            {
                result.raoaef(esyylg.vnctql(4));
            }
            // The unchecked value here is vnctqi(534330), not the off name used by ndbqub.
            result.iadxph = isChecked ? exportValue : esyylf.vnctqi(534330);
            return result;
        }
    }
}
