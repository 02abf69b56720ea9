/*
 * Draws a single horizontal segment on a dqutmh inside the span from alax to alay, at height alaz
 * shifted by the inherited offset tnkynp. The segment's length comes from hfkgjg, read either as
 * an absolute width or as a share of the span, and hfkgjd picks where it sits in the span.
 */
namespace IronPdf.Extensions
{
    internal class dqutrn : dqutro
    {
        private dqutdm lineColor;

        private int alignment = dquyjj.rdaihh(1);

        private float lineWidth = dquyjj.rdaihj(16);

        private float percentage = dquyjj.rdaihj(26);

        public dqutrn()
        {
        }

        /// <summary>
        /// Besides this class's own fields, the last argument sets the offset stored in the base
        /// class dqutro.
        /// </summary>
        public dqutrn(float alar, float alas, dqutdm alat, int alau, float alav)
        {
            hfkgjf = alar;
            hfkgjg = alas;
            hfkgje = alat;
            hfkgjd = alau;
            tnkynp = alav;
        }

        public void lovwio(dqutmh alaw, float alax, float alay, float alaz)
        {
            float width;
            // When hfkgjg is below the rdaihj(1) threshold, its negation is used as a fixed width.
            // Otherwise the width is the span scaled by hfkgjg over rdaihj(26).
            if (hfkgjg < dquyjj.rdaihj(1))
            {
                width = -hfkgjg;
            }
            else
            {
                width = (alay - alax) * hfkgjg / dquyjj.rdaihj(26);
            }
            float shift;
            // An hfkgjd of 0 starts the segment at a fixed shift. An hfkgjd equal to rdaihh(2)
            // ends it at alay. Any other value takes the span left after the width and divides it
            // by rdaihj(28).
            if (hfkgjd == 0)
            {
                shift = dquyjj.rdaihj(1);
            }
            else if (hfkgjd == dquyjj.rdaihh(2))
            {
                shift = alay - alax - width;
            }
            else
            {
                shift = (alay - alax - width) / dquyjj.rdaihj(28);
            }
            alaw.hgpqzm(hfkgjf);
            // A null hfkgje skips ybgaic, so this method sets no colour.
            if (hfkgje != null)
            {
                alaw.ybgaic(hfkgje);
            }
            // Both points share the y value alaz + tnkynp, so the segment runs from alax + shift
            // to alax + shift + width.
            alaw.hgpqym(shift + alax, alaz + tnkynp);
            alaw.hgpqyh(shift + width + alax, alaz + tnkynp);
            alaw.hgprab();
        }

        public int hfkgjd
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

        public dqutdm hfkgje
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

        public float hfkgjf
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

        public float hfkgjg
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
