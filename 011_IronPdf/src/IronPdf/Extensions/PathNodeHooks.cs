/*
 * Implements ggaioj by passing each call, with its arguments unchanged, to the matching static
 * method on ggaihj.
 */
namespace IronPdf.Extensions
{
    internal sealed class PathNodeHooks : ggaioj
    {
        private PathNodeHooks()
        {
        }

        void ggaioj.rekdew(ggaiok aqht, bool a)
        {
            ggaihj.kdntmg(aqht, a);
        }

        void ggaioj.rekdex()
        {
            ggaihj.kdntmh();
        }
    }
}
