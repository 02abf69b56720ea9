/*
 * Holds an integer and three bytes for one record kind, which is passed to the base constructor.
 * The setters are private. Construction throws fveajp when hdorhk is set.
 */
namespace IronPdf.Extensions
{
    internal sealed class fveama : fveamw
    {
        private int intValue;
        private byte firstByte;
        private byte secondByte;
        private byte thirdByte;

        /// <summary>Initializes a new instance of the IronPdf.Extensions.fveama class.</summary>
        public fveama(fveamw owner, fvealr source) : base(owner, source, (fveamf)fvedlp.igfdbs(32))
        {
            // The base constructor runs first, so this check sees the hdorhk state that the base
            // set.
            if (this.hdorhk)
                throw new fveajp(fvedlo.igfdbp(626133));
        }

        internal int cvvqqb { get => this.intValue; private set => intValue = value; }
        internal byte cvvqqc { get => this.firstByte; private set => firstByte = value; }
        internal byte cvvqqd { get => this.secondByte; private set => secondByte = value; }
        internal byte cvvqqe { get => this.thirdByte; private set => thirdByte = value; }
    }
}
