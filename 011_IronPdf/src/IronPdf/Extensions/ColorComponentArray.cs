namespace IronPdf.Extensions
{
    internal sealed class ColorComponentArray : wxezgf
    {
        /// <summary>
        /// Passes the color's lqcvik, lqcvij and lqcvii fields, in that order, to the integer
        /// constructor.
        /// </summary>
        internal ColorComponentArray(wxeyxr color)
            : this(color.lqcvik, color.lqcvij, color.lqcvii)
        {
        }

        internal ColorComponentArray(int first, int second, int third)
            : base(new wxezhy((first & wxfbbf.ohecwr(28)) / wxfbbf.ohecwu(16)))
        {
            // Each component gets the same mask and divisor; the first goes to the base
            // constructor, then the second and third go to ygtypz in order.
            ygtypz(new wxezhy((second & wxfbbf.ohecwr(28)) / wxfbbf.ohecwu(16)));
            ygtypz(new wxezhy((third & wxfbbf.ohecwr(28)) / wxfbbf.ohecwu(16)));
        }
    }
}
