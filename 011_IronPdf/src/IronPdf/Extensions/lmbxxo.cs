/*
 * An EncoderFallback that also tracks positions against a boundary array. SetBoundaries stores the
 * array and its count and resets the cursor nsxxlr. Offset shifts every queried position, and
 * IsInside moves the cursor forward. CreateFallbackBuffer builds one lmbxxp on its first call and
 * returns that same instance on later calls.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class lmbxxo : System.Text.EncoderFallback
    {
        public override System.Text.EncoderFallbackBuffer
    CreateFallbackBuffer()
        {
            if (this.nsxxlo == null)
                this.nsxxlo =
            new lmbxxp(
            this
            );
            return
        this.nsxxlo;
        }

        public override int
    MaxCharCount
    => lmbyhb.ykscjw(79);

        internal int Offset
        {
            get => this.nsxxls;
            set => this.nsxxls = value;
        }

        internal void SetBoundaries(
    int[] boundaries,
    int count
    )
        {
            this.nsxxlp = boundaries;
            this.nsxxlq = count;
            this.nsxxlr = lmbyhb.ykscjw(0);
        }

        internal bool IsInside(
    int position
    )
        {
            int
        num =
        this.nsxxls +
        position;
            int i;
            // The scan resumes from the saved cursor and not from the start, so after
            // SetBoundaries positions must be queried in non-decreasing order; a smaller later
            // position cannot move the cursor back.
            for (
        i = this.nsxxlr;
        i < this.nsxxlq; i += lmbyhb.ykscjw(1))
            {
                if (num <
            this.nsxxlp[i + lmbyhb.ykscjw(1)])
                    break;
            }
            this.nsxxlr =
        i;
            // The answer depends only on a bitwise AND of the stopping index with
            // lmbyhb.ykscjw(1), that is, on which boundary interval the shifted position fell
            // into.
            return
        (uint)(i &
        lmbyhb.ykscjw(1)) >
        (uint)lmbyhb.ykscjw(0);
        }
    }
}
