/*
 * Declares twenty-one standalone seyqqm values as static read-only fields, each made by passing
 * the results of seyvvz.vgnykm and seyvvw.vgnykc to seyqsz.gukloc. No field here is built from
 * another field, so their declaration order does not matter. The class is abstract and declares
 * nothing besides these fields, so code reads them through the type name.
 */
namespace IronPdf.Extensions
{
    internal abstract class NameTable
    {
        /// <summary>
        /// The pair of numbers passed to vgnykm and vgnykc decides the value. The number in a
        /// field's name has no bearing on it.
        /// </summary>
        public static readonly seyqqm Name1 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 58638), seyvvw.vgnykc(2494)));

        public static readonly seyqqm Name2 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 58723), seyvvw.vgnykc(1040)));

        public static readonly seyqqm Name3 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 63133), seyvvw.vgnykc(2500)));

        public static readonly seyqqm Name4 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 61614), seyvvw.vgnykc(2498)));

        public static readonly seyqqm Name5 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 57821), seyvvw.vgnykc(2505)));

        public static readonly seyqqm Name6 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 62294), seyvvw.vgnykc(2503)));

        public static readonly seyqqm Name7 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 62256), seyvvw.vgnykc(1197)));

        public static readonly seyqqm Name8 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 61900), seyvvw.vgnykc(2133)));

        public static readonly seyqqm Name9 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 60019), seyvvw.vgnykc(2497)));

        public static readonly seyqqm Name10 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 60440), seyvvw.vgnykc(2086)));

        public static readonly seyqqm Name11 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 58503), seyvvw.vgnykc(2202)));

        public static readonly seyqqm Name12 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 60256), seyvvw.vgnykc(2499)));

        public static readonly seyqqm Name13 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 57621), seyvvw.vgnykc(2501)));

        public static readonly seyqqm Name14 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 61759), seyvvw.vgnykc(2495)));

        public static readonly seyqqm Name15 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 62062), seyvvw.vgnykc(2504)));

        public static readonly seyqqm Name16 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 57376), seyvvw.vgnykc(1641)));

        public static readonly seyqqm Name17 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 62085), seyvvw.vgnykc(2502)));

        public static readonly seyqqm Name18 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 60644), seyvvw.vgnykc(2496)));

        public static readonly seyqqm Name19 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 59252), seyvvw.vgnykc(689)));

        /// <summary>
        /// Name20 repeats the exact arguments of Name18 (60644, 2496), so the two fields are built
        /// from identical inputs.
        /// </summary>
        public static readonly seyqqm Name20 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 60644), seyvvw.vgnykc(2496)));

        /// <summary>
        /// Name21 likewise repeats Name19's arguments (59252, 689).
        /// </summary>
        public static readonly seyqqm Name21 = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 59252), seyvvw.vgnykc(689)));
    }
}
