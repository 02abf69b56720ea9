/*
 * Declares fvdvtu, an fvdvth subclass adding nothing beyond a parameterless constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class fvdvtu : fvdvth
    {
        public fvdvtu()
        {
        }
    }
}
