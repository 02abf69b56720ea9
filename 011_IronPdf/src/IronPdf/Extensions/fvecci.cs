/*
 * Holds four integers fixed at construction and returns them through the overridden fvecch
 * properties, while sebvcv is computed on every read. ynsinn passes this instance to the visitor's
 * pyasdt overload, so the visitor chooses the handling for this concrete type.
 */
namespace IronPdf.Extensions
{
    internal sealed class fvecci : fvecch
    {
        private readonly int firstValue;

        private readonly int secondValue;

        private readonly int thirdValue;

        private readonly int fourthValue;

        /// <summary>
        /// The arguments map in order to sebvcr, sebvcs, sebvct and sebvcu, and parent goes
        /// unchanged to the base constructor.
        /// </summary>
        internal fvecci(fveces parent, int first, int second, int third, int fourth)
            : base(parent)
        {
            firstValue = first;
            secondValue = second;
            thirdValue = third;
            fourthValue = fourth;
        }

        public override int sebvcr
        {
            get
            {
                return firstValue;
            }
        }

        public override int sebvcs
        {
            get
            {
                return secondValue;
            }
        }

        public override int sebvct
        {
            get
            {
                return thirdValue;
            }
        }

        public override int sebvcu
        {
            get
            {
                return fourthValue;
            }
        }

        public override bool sebvcv
        {
            get
            {
                // Not stored: any nonzero result from fvedlp.igfdbs(0) at the moment of reading
                // gives true.
                return fvedlp.igfdbs(0) != 0;
            }
        }

        protected internal override fvecbp ynsinn(fveccp visitor)
        {
            return visitor.pyasdt(this);
        }
    }
}
