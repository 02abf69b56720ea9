/*
 * Hands out an fvduwn, typed as fvdutj, through rdkuik.
 */
using IronPdf.M;

namespace IronPdf.Extensions
{
    sealed class fvduwo : fvduti<fvduwm>, fvduth
    {
        public fvdutj rdkuik()
        {
            // Each call creates a new object and caches nothing.
            var instance = new fvduwn();
            return instance;
        }
    }
}
