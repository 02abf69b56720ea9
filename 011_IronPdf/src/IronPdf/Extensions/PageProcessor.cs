/*
 * Constructing a PageProcessor calls muapyj on the given page, and the page is not stored.
 */
namespace IronPdf.Extensions
{
    using oPage = ofopue;

    partial class PageProcessor : ProcessorBase
    {
        public PageProcessor(oPage page)
        {
            page.muapyj(ofoxdg.ryfcoj(97));
        }
    }
}
