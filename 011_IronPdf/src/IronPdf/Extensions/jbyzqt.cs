/*
 * Specialises the jbyzqv line drawer so that it sets a gap value, kept in gdphcq, before drawing.
 */
namespace IronPdf.Extensions
{
    internal sealed class jbyzqt : jbyzqv
    {
        private float gap = jbzaiw.yys(151);

        public override void nrrsxw(jbyzlp canvas, float llx, float lly, float urx, float ury, float y)
        {
            // The calls to vcivbj and vcivbg bracket the settings made here. lly and ury are
            // dropped, because the inherited four-argument nrrsxw uses only the horizontal span
            // and y.
            canvas.vcivbj();
            canvas.vcivbv(LineWidth);
            canvas.vcivbp(jbzaiw.upnwfu(1));
            // Passes the gap and a value derived from it, gdphcq divided by yys(27), to the
            // canvas.
            canvas.vcivbt(jbzaiw.yys(12), gdphcq, gdphcq / jbzaiw.yys(27));
            nrrsxw(canvas, llx, urx, y);
            canvas.vcivbg();
        }

        public float gdphcq
        {
            get
            {
                return gap;
            }
            set
            {
                gap = value;
            }
        }
    }
}
