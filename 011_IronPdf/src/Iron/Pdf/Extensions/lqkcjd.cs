/*
 * Holds a static flag, nunoqr, that the private Enable method sets from an hvjunw result.
 */
using static lqkcuw;

namespace Iron.Pdf.Extensions;

internal class lqkcjd
{
    static void Enable()
    {
        nunoqr = hvjunw(0) is not 0;
    }
    public static bool nunoqr { get; internal set; }
}
