/*
 * Bundles an ofosrk, an ofosre and an ofossr that are set once in the constructor and never
 * replaced. The first two are exposed read-only, and Resolve passes a request straight to the
 * ofossr's pebryc and returns its ofosrp as is.
 */
using System.IO.Compression;
using System.Xml.Schema;
using Microsoft.Win32;
using System.Net.Http;

namespace IronPdf.Extensions
{
    internal class RenderComponents
    {
        private readonly ofosrk firstComponent;
        private readonly ofosre secondComponent;
        private readonly ofossr resolver;

        internal RenderComponents(ofosrk first, ofosre second, ofossr resolverComponent)
        {
            secondComponent = second;
            resolver = resolverComponent;
            firstComponent = first;
        }

        internal ofosrp Resolve(ofostd request)
        {
            return resolver.pebryc(request);
        }
        internal ofosrk FirstComponent
        {
            get
            {
                return firstComponent;
            }
        }
        internal ofosre SecondComponent
        {
            get
            {
                return secondComponent;
            }
        }
    }
}
