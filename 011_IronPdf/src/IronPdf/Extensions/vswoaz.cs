/*
 * Holds one shared vswnmh value built once from a fixed string; vswoay registers its only entry
 * under it.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswoaz
    {
        private vswoaz()
        {
        }

        public static readonly vswnmh ldmuhg = new vswnmh(vswqqi.ymnhmw("㥖䠖乶昪", 59494));
    }
}
