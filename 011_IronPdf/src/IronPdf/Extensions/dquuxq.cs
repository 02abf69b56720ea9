/*
 * Result object built by the header parser. olutwf creates a dquuxr from the stored options and
 * has the dquuxs image decode its pixels into it.
 */
namespace IronPdf.Extensions
{
    internal sealed class dquuxq : dquuuj
    {
        public dquuxq(dquuuh decoder, dquuxs image, dquulv options)
            : base(decoder, image, options)
        {
        }

        internal override dquuum olutwf()
        {
            var image = (dquuxs) this.ltvvua;
            var result = new dquuxr(this.ltvvtz);
            image.egtohn(result);
            return result;
        }
    }
}
