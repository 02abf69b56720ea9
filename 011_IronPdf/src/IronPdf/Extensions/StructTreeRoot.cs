/*
 * Models the root of a PDF structure tree, with Keys naming its entries and each constructor
 * writing one fixed entry into pmympf. Its tfrcie does no pruning of its own. Instead it calls
 * tfrcie on each child element that StructElement.GetChildElements finds, and those calls
 * collapse, prune and recurse further.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class StructTreeRoot : kbliyy
    {
        internal class Keys : kbliyo
        {
            [kbliyb(kbliya.feearu | kbliya.feeasb | kbliya.feeast)]
            public const string ClassMap = "/ClassMap";

            [kbliyb(kbliya.feeast)]
            public const string IDTree = "/IDTree";

            [kbliyb(kbliya.feeask | kbliya.feeasl | kbliya.feeast)]
            public const string K = "/K";

            [kbliyb(kbliya.feearu | kbliya.feearv | kbliya.feeasb | kbliya.feeast)]
            public const string ParentTree = "/ParentTree";

            [kbliyb(kbliya.feearx | kbliya.feeast)]
            public const string ParentTreeNextKey = "/ParentTreeNextKey";

            [kbliyb(kbliya.feearu | kbliya.feeasb | kbliya.feeast)]
            public const string RoleMap = "/RoleMap";

            [kbliyb(kbliya.feearu | kbliya.feeasu, xkhhle = "StructTreeRoot")]
            public const string Type = "/Type";

            public Keys()
            {
            }
        }

        public StructTreeRoot()
        {
            base.pmympf.nsftmv(kbljmn.uemyro("", 62804), kbljmn.uemyro("", 59648));
        }

        public StructTreeRoot(kbliyz source) : base(source)
        {
            base.pmympf.nsftmv(kbljmn.uemyro("", 58716), kbljmn.uemyro("", 60905));
        }

        /// <summary>
        /// Children are found with the same lookup StructElement uses, so the root and its elements
        /// share one rule for what counts as a child.
        /// </summary>
        internal override void tfrcie()
        {
            foreach (var kid in StructElement.GetChildElements(base.pmympf))
            {
                kid.tfrcie();
            }
        }
    }
}
