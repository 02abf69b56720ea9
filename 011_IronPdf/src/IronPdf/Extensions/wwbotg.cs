/*
 * Encoder fallback that hands out one cached fallback buffer. It also tracks a cursor over a
 * boundary table: one egoyss overload loads the table and rewinds the cursor, and the other moves
 * the cursor forward past boundaries at or below hxgasv plus an offset.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class wwbotg : EncoderFallback
    {
        public override EncoderFallbackBuffer CreateFallbackBuffer()
        {
            // The buffer is created on the first request, and the same instance is returned
            // afterwards, so every caller shares its state.
            if (rssbgg == null)
            {
                rssbgg = new wwboth(this);
            }

            return rssbgg;
        }

        public override int MaxCharCount => wwbpct.dulxbi(78);

        internal int hxgasv
        {
            get => rssbgk;
            set => rssbgk = value;
        }

        internal void egoyss(int[] agkw,
            int a)
        {
            rssbgh = agkw;
            rssbgi = a;
            rssbgj = wwbpct.dulxbi(0);
        }

        internal bool egoyss(int agkx)
        {
            // The cursor only moves forward, so after each load, positions must be queried in
            // non-decreasing order.
            var mark = rssbgj;
            var position = rssbgk + agkx;
            while (mark < rssbgi && position >= rssbgh[mark + wwbpct.dulxbi(1)])
            {
                mark += wwbpct.dulxbi(1);
            }

            rssbgj = mark;
            return (mark & wwbpct.dulxbi(1)) != wwbpct.dulxbi(0);
        }
    }
}
