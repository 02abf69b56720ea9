/*
 * Counts decoded characters: it adds to count either lmbyhb.ykscjw(1), when rsxfgj is at least
 * lmbyhb.ykscjw(0), or lmbyhb.ykscjw(0) otherwise, then divides the total by lmbyhb.ykscjw(7).
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class lmbxxe : System.Text.Decoder
    {
        public override int GetCharCount(
    byte[] bytes,
    int index,
    int count,
    bool flush
    )
        {
            int
        num =
        count +
        (this.rsxfgj >= lmbyhb.ykscjw(0)
        ? lmbyhb.ykscjw(1)
        : lmbyhb.ykscjw(0));
            int
        num2 =
        num;
            // When flush is set, a total that does not divide evenly is rejected with an
            // ArgumentException whose message comes from lmbxwj.isybbm on lmbxwj.cjrhgy.
            if (flush &&
        num2 % lmbyhb.ykscjw(7) != lmbyhb.ykscjw(0))
                throw new ArgumentException(
       (string)lmbxwj.isybbm(
       lmbxwj.cjrhgy,
       (object)(-1)
       ),
       (string)null);
            return
        num2 /
        lmbyhb.ykscjw(7);
        }
    }
}
