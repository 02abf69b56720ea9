/*
 * Draws two pwwdzb parts as one: xvipta first sets gdiarr's atdkiy from gdiarq, draws gdiarq, then
 * draws gdiarr moved by nibtmc, and vfjcfc reports gdiarq's size with rnicuo spanning both parts
 * and the gap gdiapv.
 */
namespace IronPdf.Extensions
{
    internal class pwwdzh : pwwdzb
    {
        protected pwwdzb gdiarq;
        protected pwwdzb gdiarr;
        public pwwdzh(pwwdzb first, pwwdzb second)
        {
            gdiapv = pwweyq.zls(16);
            gdiarq = first;
            gdiarr = second;
        }
        public override System.Drawing.Image xvipsz(System.Drawing.Color foreground, System.Drawing.Color background)
        {
            // Every call throws, so this combined part cannot be turned into an Image.
            throw new System.InvalidOperationException(pwweyr.bddbwd("", 59428));
        }
        public override pwwdub xvipta(pwwebj canvas, pwwdso first, pwwdso second)
        {
            pwwdzm baseline = gdiarr.atdkiy;
            if (baseline != null)
            {
                // An existing atdkiy is recomputed from gdiarq's atdkiy plus gdiarr's atdkiz, less
                // wjpsei of the old value; otherwise gdiarq's atdkiy is copied as is.
                gdiarr.atdkiy = gdiarq.atdkiy + gdiarr.atdkiz - gdiarr.atdkiy.wjpsei(pwweyq.fcnweh(5), gdiarr.atdkjc);
            }
            else
            {
                pwwdzb target = gdiarr;
                float firstBaseline = gdiarq.atdkiy;
                target.atdkiy = firstBaseline;
            }
            pwwdub firstSize = gdiarq.vfjcfc;

            canvas.nibtnt();
            gdiarq.xvipta(canvas, first, second);
            canvas.nibtnq();

            canvas.nibtnt();
            // The last two arguments move gdiarr by gdiarq's rnicuq plus gdiapv, and by gdiarq's
            // gpdvht less its atdkiy.
            canvas.nibtmc(pwweyq.zls(15), pwweyq.zls(12), pwweyq.zls(12), pwweyq.zls(15), firstSize.rnicuq + gdiapv, firstSize.gpdvht - gdiarq.atdkiy);
            gdiarr.xvipta(canvas, first, second);
            canvas.nibtnq();

            // Returns the combined size from vfjcfc, not a result from either draw call.
            return vfjcfc;
        }
        public override pwwdub vfjcfc { get {
            // For example, rnicuq values of 10 and 6 with a gdiapv of 2 give an rnicuo of 18.
            pwwdub a = gdiarq.vfjcfc; a.rnicuo = a.rnicuq + gdiarr.vfjcfc.rnicuq + gdiapv; return a;
        } }
    }
}
