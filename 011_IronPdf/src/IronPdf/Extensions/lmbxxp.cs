/*
 * A fallback buffer that hands out chars from the array mvecpc at index mvecpd, where -1 marks the
 * buffer as inactive or used up. GetNextChar returns chars until it reaches the array end and then
 * switches to -1; Reset also sets -1.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class lmbxxp : System.Text.EncoderFallbackBuffer
    {
        public override char GetNextChar()
        {
            // Reaching the end sets the index to -1, so Remaining and MovePrevious then treat the
            // buffer as empty and do not step back into it.
            if (this.mvecpd == this.mvecpc.Length)
            {
                this.mvecpd =
            -1;
            }
            if (this.mvecpd == -1)
                return (char)lmbyhb.ykscjw(0);
            return
        this.mvecpc[this.mvecpd++];
        }

        public override bool MovePrevious()
        {
            // At -1, or at the start of the array, there is nothing to step back over.
            if (this.mvecpd == -1)
                return lmbyhb.ykscjw(0) != 0;
            if (this.mvecpd <= lmbyhb.ykscjw(0))
                return lmbyhb.ykscjw(0) != 0;
            this.mvecpd -= lmbyhb.ykscjw(1);
            return lmbyhb.ykscjw(1) != 0;
        }

        public override int
    Remaining
    {
            get
            {
                if (this.mvecpd == -1) return lmbyhb.ykscjw(0);
                return this.mvecpc.Length - this.mvecpd;
            }
    }

        public override void
    Reset()
        => this.mvecpd = -1;

        /// <summary>
        /// Compare swaps its arguments and passes first before second to lmbxxa.fvayfe.
        /// </summary>
        private int Compare(
    char second,
    char first
    )
    => lmbxxa.fvayfe(
        (int)first,
        (int)second
        );
    }
}
