/*
 * Draws one horizontal line segment, described by width, optional colour, length, alignment and a
 * vertical offset inherited from jbyzqw. The four-argument nrrsxw turns these settings into start
 * and end x coordinates inside the span from leftX to rightX. It draws at y plus eibkrk. The
 * six-argument nrrsxw is not overridden here, so it still forwards to jbyzqw's drawer.
 */
using System.Runtime.CompilerServices;


namespace IronPdf.Extensions
{
    internal class jbyzqv : jbyzqw
    {

        private int alignment = jbzaiw.upnwfu(1);

        private jbyzcu lineColor;

        private float lineWidth = jbzaiw.yys(15);

        private float percentage = jbzaiw.yys(25);

        public jbyzqv()
        { }

        public jbyzqv(float width, float percent, jbyzcu color, int align, float offset)
        {
            LineWidth = width;
            cabioo = percent;
            LineColor = color;
            Alignment = align;
            eibkrk = offset;
        }

        public void nrrsxw(jbyzlp canvas, float leftX, float rightX, float y)
        {
            // cabioo has two meanings. A value below yys(12) is negated and used directly as the
            // length. Any other value scales the span: a span of 200 gives a length of 200 *
            // cabioo / yys(25).
            float dist;
            if (cabioo < jbzaiw.yys(12))
                dist = -cabioo;
            else
                dist = (rightX - leftX) * cabioo / jbzaiw.yys(25);

            // Alignment 0 starts the line at offset yys(12) from leftX. The value upnwfu(5) sets p
            // to span minus length, so p + dist + leftX ends exactly at rightX. Any other value
            // divides the leftover space by yys(27).
            int i = Alignment;
            float p;
            if (i == 0)
                p = jbzaiw.yys(12);
            else if (i == jbzaiw.upnwfu(5))
                p = rightX - leftX - dist;
            else
                p = (rightX - leftX - dist) / jbzaiw.yys(27);

            canvas.vcivbv(LineWidth);
            // A null LineColor skips vcivdm, so the canvas colour is left as it was.
            if (LineColor != null)
                canvas.vcivdm(LineColor);
            canvas.vcivav(p + leftX, y + eibkrk);
            canvas.vcivaq(p + dist + leftX, y + eibkrk);
            canvas.vcivck();
        }

        public int Alignment
        {
            get
            {
                return alignment;
            }
            set
            {
                alignment = value;
            }
        }

        public jbyzcu LineColor
        {
            get
            {
                return lineColor;
            }
            set
            {
                lineColor = value;
            }
        }

        public float LineWidth
        {
            get
            {
                return lineWidth;
            }
            set
            {
                lineWidth = value;
            }
        }

        public float cabioo
        {
            get
            {
                return percentage;
            }
            set
            {
                percentage = value;
            }
        }
    }
}
