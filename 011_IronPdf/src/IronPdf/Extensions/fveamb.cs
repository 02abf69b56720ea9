/*
 * Holds two shorts and two bytes for one record kind, which is passed to the base constructor. The
 * setters are private. Construction throws fveajp when hdorhk is set.
 */
namespace IronPdf.Extensions
{
    internal sealed class fveamb : fveamw
    {
        private short firstShort;
        private byte firstByte;
        private byte secondByte;
        private short secondShort;

        /// <summary>Initializes a new instance of the
        /// IronPdf.Extensions.fveamb class.</summary>
        protected fveamb(fveamw owner, fvealr source) : base(owner, source, (fveamf)fvedlp.igfdbs(26))
        {
            // The base constructor runs first, so this check sees the hdorhk state that the base
            // set.
            if (this.hdorhk)
                throw new fveajp(fvedlo.igfdbp(626094));
        }

        internal short thcnxb { get => this.firstShort; private set => firstShort = value; }
        internal byte thcnxc { get => this.firstByte; private set => firstByte = value; }
        internal byte thcnxd { get => this.secondByte; private set => secondByte = value; }
        internal short thcnxe { get => this.secondShort; private set => secondShort = value; }
    }
}
