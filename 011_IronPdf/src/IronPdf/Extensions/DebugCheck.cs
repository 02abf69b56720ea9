/*
 * Holds an empty Verify, whose calls the compiler drops unless DEBUG is defined.
 */
namespace IronPdf.Extensions
{
    using System.Diagnostics;

    internal sealed class DebugCheck
    {
        [Conditional("DEBUG")]
        public void Verify()
        {
        }

        public DebugCheck()
        {
        }
    }
}
