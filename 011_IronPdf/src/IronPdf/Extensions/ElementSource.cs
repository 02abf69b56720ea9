/*
 * Abstract ElementSource base over esyuyo; qwmtna and qwmtnb only forward to the base
 * implementations.
 */
namespace IronPdf.Extensions
{
    internal abstract class ElementSource : esyuyo
    {
        public override int qwmtna => base.qwmtna;

        public override int qwmtnb => base.qwmtnb;

        protected ElementSource()
        {

        }
    }
}
