/*
 * Wraps another wwboxw, kept in trsgvf and exposed as Inner, and reports fixed values taken from
 * wwbpct.dulxbi for wryrvg and wryrvh.
 */
namespace IronPdf.Extensions
{
    internal partial class wwboyx : wwboxw
    {
        public wwboyx(wwboxw ahts)
        {
            trsgvf = ahts;
        }

        public override wwboxw.dqnryz wryrvg => (wwboxw.dqnryz)wwbpct.dulxbi(26);

        public override wwbpci wryrvh => (wwbpci)wwbpct.dulxbi(3);

        public wwboxw Inner => trsgvf;
    }
}
