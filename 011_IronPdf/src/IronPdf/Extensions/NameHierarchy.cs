/*
 * Builds a fixed tree of seyqqm values once, when the type is initialized, and exposes them as
 * static read-only fields. Each segment comes from seyqsz.gukloc, called with the results of
 * seyvvz.vgnykm and seyvvw.vgnykc on a pair of numbers. A child value is formed by applying + to a
 * parent field and a new segment. Root heads everything, Branch and SecondBranch sit under Root,
 * and their entries sit under them. The class holds no instance state and cannot be created, so
 * callers only read the fields.
 */
namespace IronPdf.Extensions
{
    internal sealed class NameHierarchy
    {
        /// <summary>
        /// Root is the prefix of every other field in this class. Static initializers run in the
        /// order they are written, so Root must stay declared first. Otherwise the fields that read
        /// it would see its unassigned default.
        /// </summary>
        public static readonly seyqqm Root = new seyqqm(seyqsz.gukloc(seyvvz.vgnykm("", 59622), seyvvw.vgnykc(1893)));

        /// <summary>
        /// Each of the four RootEntry fields adds one segment directly beneath Root, and none of
        /// them depends on another.
        /// </summary>
        public static readonly seyqqm RootEntry1 = new seyqqm(NameHierarchy.Root + seyqsz.gukloc(seyvvz.vgnykm("", 61254), seyvvw.vgnykc(2477)));

        public static readonly seyqqm RootEntry2 = new seyqqm(NameHierarchy.Root + seyqsz.gukloc(seyvvz.vgnykm("", 59847), seyvvw.vgnykc(187)));

        public static readonly seyqqm RootEntry3 = new seyqqm(NameHierarchy.Root + seyqsz.gukloc(seyvvz.vgnykm("", 61651), seyvvw.vgnykc(2347)));

        public static readonly seyqqm RootEntry4 = new seyqqm(NameHierarchy.Root + seyqsz.gukloc(seyvvz.vgnykm("", 59269), seyvvw.vgnykc(1811)));

        /// <summary>
        /// Branch must come before its BranchEntry fields, for the same ordering reason as Root.
        /// </summary>
        public static readonly seyqqm Branch = new seyqqm(NameHierarchy.Root + seyqsz.gukloc(seyvvz.vgnykm("", 61602), seyvvw.vgnykc(2377)));

        /// <summary>
        /// BranchEntry1 uses the same argument pair (61602, 2377) as Branch itself, so it repeats
        /// Branch's own segment one level below Branch.
        /// </summary>
        public static readonly seyqqm BranchEntry1 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 61602), seyvvw.vgnykc(2377)));

        public static readonly seyqqm BranchEntry2 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 62680), seyvvw.vgnykc(976)));

        /// <summary>
        /// SecondBranch adds this same pair (63603, 2478) beneath Root.
        /// </summary>
        public static readonly seyqqm BranchEntry3 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 63603), seyvvw.vgnykc(2478)));

        public static readonly seyqqm BranchEntry4 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 59707), seyvvw.vgnykc(2479)));

        public static readonly seyqqm BranchEntry5 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 58399), seyvvw.vgnykc(2480)));

        public static readonly seyqqm BranchEntry6 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 63390), seyvvw.vgnykc(2481)));

        public static readonly seyqqm BranchEntry7 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 62607), seyvvw.vgnykc(2482)));

        public static readonly seyqqm BranchEntry8 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 63449), seyvvw.vgnykc(2483)));

        public static readonly seyqqm BranchEntry9 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 58682), seyvvw.vgnykc(2484)));

        public static readonly seyqqm BranchEntry10 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 60933), seyvvw.vgnykc(2259)));

        public static readonly seyqqm BranchEntry11 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 57897), seyvvw.vgnykc(2485)));

        public static readonly seyqqm BranchEntry12 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 59260), seyvvw.vgnykc(1165)));

        public static readonly seyqqm BranchEntry13 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 58693), seyvvw.vgnykc(2486)));

        public static readonly seyqqm BranchEntry14 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 63252), seyvvw.vgnykc(2487)));

        public static readonly seyqqm BranchEntry15 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 63550), seyvvw.vgnykc(2488)));

        public static readonly seyqqm BranchEntry16 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 58869), seyvvw.vgnykc(2489)));

        public static readonly seyqqm BranchEntry17 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 58563), seyvvw.vgnykc(2490)));

        public static readonly seyqqm BranchEntry18 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 59200), seyvvw.vgnykc(2491)));

        public static readonly seyqqm BranchEntry19 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 59458), seyvvw.vgnykc(2492)));

        public static readonly seyqqm BranchEntry20 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 60948), seyvvw.vgnykc(2493)));

        public static readonly seyqqm BranchEntry21 = new seyqqm(NameHierarchy.Branch + seyqsz.gukloc(seyvvz.vgnykm("", 62559), seyvvw.vgnykc(2214)));

        /// <summary>
        /// SecondBranch sits under Root alongside Branch, and it must be declared before its four
        /// entries.
        /// </summary>
        public static readonly seyqqm SecondBranch = new seyqqm(NameHierarchy.Root + seyqsz.gukloc(seyvvz.vgnykm("", 63603), seyvvw.vgnykc(2478)));

        /// <summary>
        /// SecondBranchEntry1 through SecondBranchEntry4 use the same argument pairs, in the same
        /// order, as BranchEntry1 through BranchEntry4. The two branches therefore get matching
        /// first four segments under different parents.
        /// </summary>
        public static readonly seyqqm SecondBranchEntry1 = new seyqqm(NameHierarchy.SecondBranch + seyqsz.gukloc(seyvvz.vgnykm("", 61602), seyvvw.vgnykc(2377)));

        public static readonly seyqqm SecondBranchEntry2 = new seyqqm(NameHierarchy.SecondBranch + seyqsz.gukloc(seyvvz.vgnykm("", 62680), seyvvw.vgnykc(976)));

        public static readonly seyqqm SecondBranchEntry3 = new seyqqm(NameHierarchy.SecondBranch + seyqsz.gukloc(seyvvz.vgnykm("", 63603), seyvvw.vgnykc(2478)));

        public static readonly seyqqm SecondBranchEntry4 = new seyqqm(NameHierarchy.SecondBranch + seyqsz.gukloc(seyvvz.vgnykm("", 59707), seyvvw.vgnykc(2479)));

        /// <summary>
        /// Together with the sealed modifier, the private constructor leaves the static fields as
        /// the only way to use this type.
        /// </summary>
        private NameHierarchy()
        {
        }
    }
}
