/*
 * The constructor hands the source a ggacim value taken from ggakdd.aibjvo.
 */
namespace IronPdf.Extensions
{
    internal class ggacjz : ggacjr
    {
        public ggacjz(ggacik source)
        {
            source.nvlcoj((ggacim)ggakdd.aibjvo(96));
        }
    }
}
