/*
 * Two flags, IncludeResolution and IncludeColorDepth, both switched on by the constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class HtmlScreenInfoOptions
    {
        public bool IncludeResolution { get; set; }

        public bool IncludeColorDepth { get; set; }

        public HtmlScreenInfoOptions()
        {
            IncludeResolution = true;
            IncludeColorDepth = true;
        }
    }
}
