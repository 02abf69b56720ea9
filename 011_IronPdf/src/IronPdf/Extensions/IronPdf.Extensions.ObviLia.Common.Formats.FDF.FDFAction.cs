/*
 * Abstract esyunr base for an action object. Each of its two constructors, with or without a
 * document, writes one pair of values into wgbjki, and the nested Keys holds three key-name
 * constants.
 */
namespace IronPdf.Extensions
{
    internal abstract class PdfAction : esyunr
    {
        protected PdfAction()
        {
            wgbjki.vwepvd(esyylf.vnctqi(619851), esyylf.vnctqi(619889));
        }

        protected PdfAction(esyuns document) : base(document)
        {
            wgbjki.vwepvd(esyylf.vnctqi(619897), esyylf.vnctqi(619879));
        }

        internal class Keys : esyunh
        {
            [esyumv(esyumu.nxisgj | esyumu.nxisgk | esyumu.nxisgs)]
            public const string Next = "/Next";
            [esyumv(esyumu.nxisfv | esyumu.nxisgt)]
            public const string S = "/S";
            [esyumv(esyumu.nxisfv | esyumu.nxisgs, lsjbsg = "Action")]
            public const string Type = "/Type";
        }
    }
}
