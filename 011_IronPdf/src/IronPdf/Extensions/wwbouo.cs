/*
 * Gives the nested struct two read-only values: dwmfkc directly, and dwmfjs minus dwmfkd.
 */
namespace IronPdf.Extensions
{
    internal partial class wwbouo : wwbouj, wwbosm, wwbosn
    {
        private partial struct uomdgy
        {
            internal int oxalrl => dwmfkc;

            internal int oxalrm => dwmfjs - dwmfkd;
        }
    }
}
