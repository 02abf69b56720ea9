/*
 * Carries the requested font style and, optionally, style simulations chosen by the caller. When
 * OverrideStyleSimulations is set, the resolver uses these simulations unchanged instead of
 * working them out from the loaded font.
 */
namespace IronPdf.Extensions
{
    internal sealed class FontResolvingOptions
    {
        public xmuyyk FontStyle;
        public bool OverrideStyleSimulations;
        public xmuyyx StyleSimulations;

        public FontResolvingOptions (xmuyyk fontStyle)
        {
            FontStyle = fontStyle;
        }

        /// <summary>
        /// The one-argument constructor leaves OverrideStyleSimulations and StyleSimulations at
        /// their default values; only this constructor assigns them.
        /// </summary>
        public FontResolvingOptions(xmuyyk fontStyle, xmuyyx styleSimulations)
        {
            FontStyle = fontStyle;
            OverrideStyleSimulations = xmuzqi.dmgoao(1) != 0;
            StyleSimulations = styleSimulations;
        }

        /// <summary>
        /// Each property is true only when all bits of its mask are set in the field it reads.
        /// </summary>
        public bool IsBold => ((int)FontStyle & xmuzqi.dmgoao(1)) == xmuzqi.dmgoao(1);
        public bool IsBoldItalic => ((int)FontStyle & xmuzqi.dmgoao(4)) == xmuzqi.dmgoao(4);
        public bool IsItalic => ((int)FontStyle & xmuzqi.dmgoao(3)) == xmuzqi.dmgoao(3);
        public bool MustSimulateBold => ((int)StyleSimulations & xmuzqi.dmgoao(1)) == xmuzqi.dmgoao(1);
        public bool MustSimulateItalic => ((int)StyleSimulations & xmuzqi.dmgoao(3)) == xmuzqi.dmgoao(3);
    }
}
