/*
 * Calls to the empty DebugCheck are compiled in only when DEBUG is defined.
 */
namespace IronPdf.Extensions
{
    internal sealed class DebugMarker
    {
        [System.Diagnostics.Conditional("DEBUG")]
        public void DebugCheck()
        {
        }
        public DebugMarker()
		{
		}
    }
}
