/*
 * Draws a line between two x bounds at one height: syhrcq derives its length from nxilcx and its
 * start from nxilcu, sets the width and optional color, then calls kfbojc at the start point and
 * kfboix at the end point, both at y plus the inherited vohivt, followed by kfbokr.
 */
namespace IronPdf.Extensions {
    internal class wxezls : wxezlt
    {
        private wxeyxr color;
        private int alignment = wxfbbf.ohecwr(1);
        private float lineWidth = wxfbbf.ohecwt(16);
        private float percentage = wxfbbf.ohecwt(26);
        
        public wxezls() { }

        public wxezls(float width, float percent, wxeyxr strokeColor, int align, float offsetY)
        {
            nxilcw = width;
            nxilcx = percent;
            nxilcv = strokeColor;
            nxilcu = align;
            vohivt = offsetY;
        }

        public void syhrcq(wxezgm canvas, float left, float right, float y)
        {
            float length;
            // Values below the ohecwt(1) constant are negated and used as an absolute length,
            // while other values scale the span right minus left by nxilcx over another constant.
            if ((nxilcx < wxfbbf.ohecwt(1)))
            {
                length = -nxilcx;
            }
            else
            {
                length = ((right - left) * nxilcx / wxfbbf.ohecwt(26));
            }

            float shift;
            int align = nxilcu;
            // With leftover space right minus left minus length, the ohecwr(6) value puts the line
            // flush with right: left 0, right 100, length 40 gives a shift of 60, so the line runs
            // from 60 to 100; other nonzero values divide the leftover by a constant.
            if ((align == 0))
            {
                shift = wxfbbf.ohecwt(1);
            }
            else if ((align == wxfbbf.ohecwr(6)))
            {
                shift = (right - left - length);
            }
            else
            {
                shift = ((right - left - length) / wxfbbf.ohecwt(28));
            }

            canvas.kfbokc(nxilcw);
            
            // When no color is set, no color call is made, so the line uses whatever the canvas
            // already has.
            if ((nxilcv != null))
            {
                canvas.qbvnqj(nxilcv);
            }
            
            canvas.kfbojc((shift + left), (y + vohivt));
            canvas.kfboix((shift + length + left), (y + vohivt));
            canvas.kfbokr();
        }
        public int nxilcu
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
        
        public wxeyxr nxilcv
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }
        
        public float nxilcw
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
        
        public float nxilcx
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
