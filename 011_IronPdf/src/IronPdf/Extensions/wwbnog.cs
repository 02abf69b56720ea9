/*
 * Passes both wwbnnz interface calls straight to static methods on wwbngz.
 */
namespace IronPdf.Extensions
{
    internal sealed class wwbnog : wwbnnz
    {
        private wwbnog()
        {
        }
        void wwbnnz.lbtfmj(
        wwbnoa aqer, bool a) => wwbngz.wnpgtn(aqer, a);
        void wwbnnz.lbtfmk() => wwbngz.wnpgto();
    }
}
