/*
 * Implements jydcwm by passing both calls straight to static methods of jydcpm.
 */
namespace IronPdf.Extensions
{
    internal sealed class jydcwt : jydcwm
    {
        private jydcwt()
        {
        }

        void jydcwm.xodbcu(jydcwn aqia, bool a)
        {
            jydcpm.aciwbd(aqia, a);
        }

        void jydcwm.xodbcv()
        {
            jydcpm.aciwbe();
        }
    }
}
