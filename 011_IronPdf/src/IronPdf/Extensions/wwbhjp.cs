/*
 * At construction, passes a value from wwbpct.dulxbi, cast to wwbhic, to the context's ycochc
 * method.
 */
namespace IronPdf.Extensions {
    internal class wwbhjp : wwbhjh
    {
        public wwbhjp(wwbhia context) => context.ycochc((wwbhic)wwbpct.dulxbi(97));
    }
}
