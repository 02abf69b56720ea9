/*
 * Builds a dictionary subclass that writes a fixed fnunpr entry at construction. Its two
 * write-only flags store an entry when set to true.
 */
namespace IronPdf.Extensions
{
    internal class PdfTransparencyGroup : rtlzqj
    {
        public PdfTransparencyGroup()
        {
            tvbgvf(rtlzrg.fnunpr, rtlzrg.fnunst);
        }

        public bool Isolated
        {
            set 
            {
                if (value)
                {
                    tvbgvf(rtlzrg.fnunht, rtlzpr.fnumtr);
                }
                else
                {
                    // Setting false calls yvd on the same key instead of storing a value.
                    yvd(rtlzrg.fnunht);
                }
            }
        }
        public bool Knockout
        {
            set
            {
                if (value)
                {
                    tvbgvf(rtlzrg.fnuniw, rtlzpr.fnumtr);
                }
                else
                {
                    yvd(rtlzrg.fnuniw);
                }
            }
        }
    }
}
