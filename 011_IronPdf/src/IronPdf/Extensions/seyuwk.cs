/*
 * Represents the structure tree root, with its known keys listed in StructTreeRootKeys. Its yiokgs
 * does no pruning of its own. It passes banoje to
 * seyuwj.GetDescendentStructConsideringNonStructureElements and calls yiokgs on each element
 * yielded, which starts the top-down processing of the elements below the root.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyuwk : seyuuv
    {
        public seyuwk()
        {
            banoje.ttarjb("+(T*âÚæ¡ÐÓÑùæÓÓëõü¦ú", seyvvz.vgnykm("", 58380));
        }

        public seyuwk(seyuuw source) : base(source)
        {
            banoje.ttarjb("+(T*âÑÒàÙêÕÓðõþèà¨", seyvvz.vgnykm("", 63546));
        }

        /// <summary>
        /// The root's own kids are neither unwrapped nor filtered; only the elements below it are
        /// processed.
        /// </summary>
        internal override void yiokgs()
        {
            foreach (var whatever in seyuwj.GetDescendentStructConsideringNonStructureElements(banoje))
                whatever.yiokgs();
        }

        internal class StructTreeRootKeys : seyuul
        {
            [seyuty(seyutx.jvhvyt | seyutx.jvhvza | seyutx.jvhvzs)]
            public const string npeevh = "/ClassMap";

            [seyuty(seyutx.jvhvzs)]
            public const string npeevi = "/IDTree";

            [seyuty(seyutx.jvhvzj | seyutx.jvhvzk | seyutx.jvhvzs)]
            public const string npeevc = "/K";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvyu | seyutx.jvhvza | seyutx.jvhvzs)]
            public const string npeevj = "/ParentTree";

            [seyuty(seyutx.jvhvyw | seyutx.jvhvzs)]
            public const string npeevk = "/ParentTreeNextKey";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvza | seyutx.jvhvzs)]
            public const string npeevl = "/RoleMap";

            [seyuty(seyutx.jvhvyt | seyutx.jvhvzt, desfpp = "StructTreeRoot")]
            public const string npeesl = "/Type";
        }
    }
}
