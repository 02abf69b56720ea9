// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming

namespace IronPdf.Extensions
{
    internal partial class LegacyJsonReader
    {
        protected const char JsonTokenEndMarker = '\0';
    }
}
