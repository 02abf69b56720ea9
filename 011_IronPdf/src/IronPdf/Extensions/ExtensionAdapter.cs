/*
 * Turns an extension source into its kind or its info by handing the source's Value string to a
 * parser.
 */
namespace IronPdf.Extensions
{
    internal sealed class ExtensionAdapter : ExtensionAdapterBase
    {
        public ExtensionKind ResolveKind(ExtensionSource source)
        {
            return KindParser.Parse(source.Value);
        }

        public ExtensionInfo ResolveInfo(ExtensionSource source)
        {
            return InfoParser.Parse(source.Value);
        }

    }
}
