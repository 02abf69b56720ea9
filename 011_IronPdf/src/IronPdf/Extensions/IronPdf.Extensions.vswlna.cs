/*
 * Builds twenty-one vswlku keys once, when the type is first used. Each key is made from one call
 * to vswlnh.clrklj, given a string literal passed with an integer to vswqqi.ymnhmw and a number
 * from vswqqf.ymnhmm. No key takes another key's text as a prefix, so the assignments do not
 * depend on one another's order.
 */
namespace IronPdf.Extensions {
    /// <summary>
    /// Abstract with a protected constructor, so it cannot be created directly, though a subclass
    /// can derive from it. The static fields belong to this type, so reading them through a
    /// subclass name still runs this type's static constructor.
    /// </summary>
    internal abstract class FlatKeys {
        public static readonly vswlku Key1;
        public static readonly vswlku Key2;
        public static readonly vswlku Key3;
        public static readonly vswlku Key4;
        public static readonly vswlku Key5;
        public static readonly vswlku Key6;
        public static readonly vswlku Key7;
        public static readonly vswlku Key8;
        public static readonly vswlku Key9;
        public static readonly vswlku Key10;
        public static readonly vswlku Key11;
        public static readonly vswlku Key12;
        public static readonly vswlku Key13;
        public static readonly vswlku Key14;
        public static readonly vswlku Key15;
        public static readonly vswlku Key16;
        public static readonly vswlku Key17;
        public static readonly vswlku Key18;
        public static readonly vswlku Key19;
        public static readonly vswlku Key20;
        public static readonly vswlku Key21;
        protected FlatKeys() {
        }
        /// <summary>
        /// Runs once, before the first static field is read. If any of these calls throws, the
        /// runtime wraps the error in a TypeInitializationException, and after that every access to
        /// the type fails in the same way.
        /// </summary>
        static FlatKeys() {
            // Each key takes three inputs: the literal, the integer paired with it in
            // vswqqi.ymnhmw, and the number given to vswqqf.ymnhmm. Editing a line changes the
            // inputs for that key alone, because no other key here reads it.
            Key1 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("CAgCBA==", 61138), vswqqf.ymnhmm(2488)));
            Key2 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("DAMO", 58361), vswqqf.ymnhmm(1033)));
            Key3 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("AwcFAg==", 57678), vswqqf.ymnhmm(2494)));
            Key4 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("CQsMCA==", 57987), vswqqf.ymnhmm(2492)));
            Key5 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("DAsKCw==", 57458), vswqqf.ymnhmm(2499)));
            Key6 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("BQAODg==", 61492), vswqqf.ymnhmm(2497)));
            Key7 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("AwcFBw==", 58687), vswqqf.ymnhmm(1190)));
            Key8 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("DA0LCw==", 62803), vswqqf.ymnhmm(2126)));
            Key9 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("AgkICw==", 57916), vswqqf.ymnhmm(2491)));
            Key10 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("Bg4NAQ==", 60135), vswqqf.ymnhmm(2079)));
            Key11 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("CA0PDw==", 60640), vswqqf.ymnhmm(2195)));
            Key12 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("BAEDBg==", 57715), vswqqf.ymnhmm(2493)));
            Key13 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("DgwJBA==", 63659), vswqqf.ymnhmm(2495)));
            Key14 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("CAkBDA==", 57988), vswqqf.ymnhmm(2489)));
            Key15 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("AgkMCA==", 60618), vswqqf.ymnhmm(2498)));
            Key16 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("CQwOCQ==", 62929), vswqqf.ymnhmm(1634)));
            Key17 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("BwMOAQ==", 62096), vswqqf.ymnhmm(2496)));
            Key18 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("AwkPBA==", 58411), vswqqf.ymnhmm(2490)));
            Key19 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("AQMNCg==", 61596), vswqqf.ymnhmm(682)));
            Key20 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("AwkPBA==", 58411), vswqqf.ymnhmm(2490)));
            Key21 = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("AQMNCg==", 61596), vswqqf.ymnhmm(682)));
        }
    }
}
