/*
 * Forwards its arguments unchanged to the xmuyzu constructor to create a font, and passes
 * GetInfoText straight through to xmuywd.nfdrhd without adding any logic.
 */
namespace IronPdf.Extensions
{
    static class FontFactory
    {
        /// <summary>
        /// Creates a font.
        /// </summary>
        public static xmuyzu CreateFont(string familyName, double emSize, xmuyyk style, xmuyzh options, xmuyyx settings)
        {
            return new xmuyzu(familyName, emSize, style, options, settings);
        }

        public static string GetInfoText()
        {
            return xmuywd.nfdrhd();
        }
    }
}
