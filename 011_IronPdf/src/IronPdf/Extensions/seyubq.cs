/*
 * Stores key/value pairs in a seyubp created on first use, and recursively walks seyuct nodes,
 * updating the lfxjco counter of each node's lfxjcu successor after its lfxjcr children.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class seyubq : seytsn
    {
        internal void ywbvem(seyucm key, seyuat value)
        {
            // rqtqsq stays null until the first insert.
            if ((rqtqsq == null ? 0 : 1) == 0)
            {
                rqtqsq = new seyubp();
            }
            rqtqsq.gghscn(key, value);
        }
        internal void ywbven(seyuct node)
        {
            ArrayList array = node.lfxjcr;
            seyuct next = node.lfxjcu;
            int num = array.Count;
            if (num == 0)
            {
                if (next == null)
                {
                    return;
                }
                next.lfxjco += seyvvw.vgnykc(1);
                return;
            }
            // Children are handled depth first, before the successor's counter changes.
            for (int num2 = seyvvw.vgnykc(0); num2 < array.Count; num2 += seyvvw.vgnykc(1))
            {
                this.ywbven((seyuct)array[num2]);
            }
            if (next == null)
            {
                return;
            }
            // With lfxjct set, the successor absorbs this node's count; otherwise this node's
            // count is negated.
            if (node.lfxjct)
            {
                next.lfxjco = node.lfxjco + next.lfxjco + seyvvw.vgnykc(1);
                return;
            }
            next.lfxjco += seyvvw.vgnykc(1);
            node.lfxjco = -node.lfxjco;
        }
    }
}
