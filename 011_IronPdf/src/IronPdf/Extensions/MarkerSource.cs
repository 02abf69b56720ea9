/*
 * On construction, immediately hands one fixed value to the given sink.
 */
namespace IronPdf.Extensions
{
    internal sealed class MarkerSource : mumavy
    {
        public MarkerSource(mumaur sink)
        {
            sink.aqyrjz((mumaut)mumfwq.eyypbk(94));
        }
    }
}
