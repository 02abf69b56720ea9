/*
 * Sealed PdfAction whose constructors both run Initialize after the PdfAction constructor, so its
 * two wgbjki writes follow the base's one write. Its Keys adds the /D constant.
 */
namespace IronPdf.Extensions
{
    internal sealed class GoToAction : PdfAction
    {
        public GoToAction()
        {
            Initialize();
        }

        public GoToAction(esyuns document) : base(document)
        {
            Initialize();
        }

        /// <summary>
        /// Both constructors call this, so neither one skips a write.
        /// </summary>
        private void Initialize()
        {
            wgbjki.vwepvd(esyylf.vnctqi(619887), esyylf.vnctqi(619797));
            wgbjki.vwepvd(esyylf.vnctqi(619805), esyylf.vnctqi(619800));
        }

        internal class Keys : PdfAction.Keys
        {
            [esyumv(esyumu.nxisfv | esyumu.nxisfw | esyumu.nxisfy | esyumu.nxisgc | esyumu.nxisgt)]
            public const string D = "/D";
        }
    }
}
