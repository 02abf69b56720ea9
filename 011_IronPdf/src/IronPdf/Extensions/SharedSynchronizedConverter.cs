/*
 * Passes the given wwbhgn converter straight to the SynchronizedConverter base constructor and
 * adds no members of its own.
 */
using IronPdf;
using QuaneNex;

namespace IronPdf.Extensions
{
    internal class SharedSynchronizedConverter : QuaneNex.PdfUtil.SynchronizedConverter
    {
        public SharedSynchronizedConverter(wwbhgn sharedConverter) : base(sharedConverter)
        { }
    }
}
