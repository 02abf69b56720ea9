/*
 * An internal render engine subclass that adds no members of its own and hands its owner to the
 * base constructor.
 */
using RenderArguments = System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>;

namespace IronPdf.Extensions
{
    internal class UniversalRenderEngine : ofopsw
    {
        public UniversalRenderEngine(ofoprt owner) : base(owner)
        {
        }
    }
}
