/*
 * A plain holder for an initialization flag and a state string.
 */
namespace IronPdf.Extensions
{
    internal class BuiltInPdfEngine
    {
        public bool Initialized;
        public string State;

        public BuiltInPdfEngine()
        {
        }
    }
}
