/*
 * Draws the inherited line with extra canvas settings: xxcwvz calls kfbojq first and kfbojn last
 * around the work, passes jcedod and jcedod divided by a constant to kfboka, applies the stored
 * width, then has syhrcq draw at y.
 */
namespace IronPdf.Extensions {
    internal sealed class wxezlq : wxezls
    {
        private float gap = wxfbbf.ohecwt(152);
        
        public override void xxcwvz(wxezgm canvas, float left, float bottom, float right, float top, float y)
        {
            canvas.kfbojq();
            canvas.kfboka(wxfbbf.ohecwt(1), jcedod, jcedod / wxfbbf.ohecwt(28));
            canvas.kfbojw(wxfbbf.ohecwr(1));
            canvas.kfbokc(nxilcw);
            syhrcq(canvas, left, right, y);
            canvas.kfbojn();
        }
        
        public float jcedod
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
