/*
 * Builds a dictionary of graphics-state settings whose properties are all write-only. Each setter
 * passes a fixed vswowv key and a converted value to the inherited pjhwxh, so nothing can be read
 * back through this class. Booleans become one of two vswovg constants, while floats and ints are
 * wrapped in vswowy. The static constructor creates the thirteen static vswowv values once, and
 * any of them can be passed to BlendMode.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfExtGState : vswovy
    {
        /// <summary>
        /// Created once in the static constructor before any instance exists; being readonly, they
        /// cannot be reassigned afterwards.
        /// </summary>
        public static readonly vswowv BlendMode1;
        public static readonly vswowv BlendMode2;
        public static readonly vswowv BlendMode3;
        public static readonly vswowv BlendMode4;
        public static readonly vswowv BlendMode5;
        public static readonly vswowv BlendMode6;
        public static readonly vswowv BlendMode7;
        public static readonly vswowv BlendMode8;
        public static readonly vswowv BlendMode9;
        public static readonly vswowv BlendMode10;
        public static readonly vswowv BlendMode11;
        public static readonly vswowv BlendMode12;
        public static readonly vswowv BlendMode13;

        public bool AlphaIsShape
        {
            set
            {
                // True maps to vswovg.xmpjzr and false to vswovg.xmpjzq; FillOverprint,
                // StrokeOverprint and TextKnockout use the same pair.
                pjhwxh(vswowv.xmpkei, value ? vswovg.xmpjzr : vswovg.xmpjzq);
            }
        }

        public vswowv BlendMode
        {
            set
            {
                // The value is stored as given, so any vswowv is accepted, not only the static
                // fields above.
                pjhwxh(vswowv.xmpkfw, value);
            }
        }

        public float FillAlpha
        {
            set
            {
                pjhwxh(vswowv.xmpkgh, new vswowy(value));
            }
        }

        public int OverprintMode
        {
            set
            {
                // Any nonzero value collapses to vswqqf.ymnhmm(1) and zero to vswqqf.ymnhmm(0), so
                // setting 2 or -5 stores the same entry as setting 1.
                pjhwxh(vswowv.xmpksc, new vswowy(value != 0 ? vswqqf.ymnhmm(1) : vswqqf.ymnhmm(0)));
            }
        }

        public bool FillOverprint
        {
            set
            {
                pjhwxh(vswowv.xmpkrz, value ? vswovg.xmpjzr : vswovg.xmpjzq);
            }
        }

        public bool StrokeOverprint
        {
            set
            {
                pjhwxh(vswowv.xmpkry, value ? vswovg.xmpjzr : vswovg.xmpjzq);
            }
        }

        public float StrokeAlpha
        {
            set
            {
                pjhwxh(vswowv.xmpkgg, new vswowy(value));
            }
        }

        public bool TextKnockout
        {
            set
            {
                pjhwxh(vswowv.xmpkyi, value ? vswovg.xmpjzr : vswovg.xmpjzq);
            }
        }

        public PdfExtGState()
        {
        }

        /// <summary>
        /// Runs once before the class is first used and fills all thirteen static fields, each
        /// wrapping a string returned by vswqqi.ymnhmw.
        /// </summary>
        static PdfExtGState()
        {
            BlendMode1 = new vswowv(vswqqi.ymnhmw("", 63298));
            BlendMode2 = new vswowv(vswqqi.ymnhmw("", 62602));
            BlendMode3 = new vswowv(vswqqi.ymnhmw("", 61034));
            BlendMode4 = new vswowv(vswqqi.ymnhmw("", 61976));
            BlendMode5 = new vswowv(vswqqi.ymnhmw("", 61204));
            BlendMode6 = new vswowv(vswqqi.ymnhmw("", 57861));
            BlendMode7 = new vswowv(vswqqi.ymnhmw("", 60610));
            BlendMode8 = new vswowv(vswqqi.ymnhmw("", 59204));
            BlendMode9 = new vswowv(vswqqi.ymnhmw("", 57915));
            BlendMode10 = new vswowv(vswqqi.ymnhmw("", 58198));
            BlendMode11 = new vswowv(vswqqi.ymnhmw("", 58779));
            BlendMode12 = new vswowv(vswqqi.ymnhmw("", 62057));
            BlendMode13 = new vswowv(vswqqi.ymnhmw("", 59254));
        }
    }
}
