/*
 * Keeps no state beyond the parent handed to the base class, and computes each property on every
 * read from fvedlp.igfdbs with a fixed argument, so repeated reads follow whatever that call
 * returns at the time.
 */
namespace IronPdf.Extensions
{
    internal sealed class fveccj : fvecch
    {
        internal fveccj(fveces parent)
            : base(parent)
        {
        }

        public override bool sebvcv
        {
            get
            {
                return fvedlp.igfdbs(1) != 0;
            }
        }

        public override int sebvcr
        {
            get
            {
                // sebvcr and sebvct pass the same argument, as do sebvcs and sebvcu, so each pair
                // matches whenever igfdbs returns the same value for repeated calls.
                return fvedlp.igfdbs(5430);
            }
        }

        public override int sebvcs
        {
            get
            {
                return fvedlp.igfdbs(0);
            }
        }

        public override int sebvct
        {
            get
            {
                return fvedlp.igfdbs(5430);
            }
        }

        public override int sebvcu
        {
            get
            {
                return fvedlp.igfdbs(0);
            }
        }
    }
}
