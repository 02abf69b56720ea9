/*
 * Holds an xmuyph value fixed at construction, five byte arrays and five ints behind properties,
 * and four public mutable fields; nothing here ties the ints to the arrays or validates any value.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuzbf : xmuyye
    {
        private byte[] bytes1;
        private int count1;
        private byte[] bytes2;
        private int count2;
        private byte[] bytes3;
        private byte[] bytes4;
        private int count3;
        private int count4;
        private byte[] bytes5;
        private int count5;


        /// <summary>
        /// Readonly, so only a constructor assigns it; the private parameterless constructor leaves
        /// it null.
        /// </summary>
        internal readonly xmuyph fvhhlt;
        public int fvhhlu;
        public bool fvhhlv;
        public int fvhhlw;
        public bool fvhhlx;

        private xmuzbf() { }

        internal xmuzbf(xmuyph settings)
        {
            this.fvhhlt = settings;
        }

        /// <summary>
        /// The getter returns the stored array reference, so callers can change its contents even
        /// though the setter is internal.
        /// </summary>
        public byte[] yixoyr
        {
            get => bytes1;
            internal set => bytes1 = value;
        }

        public int yixoys
        {
            get => count1;
            internal set => count1 = value;
        }

        public byte[] yixoyt
        {
            get => bytes2;
            internal set => bytes2 = value;
        }

        public int yixoyu
        {
            get => count2;
            internal set => count2 = value;
        }

        public byte[] yixoyv
        {
            get => bytes3;
            internal set => bytes3 = value;
        }

        public byte[] yixoyw
        {
            get => bytes4;
            internal set => bytes4 = value;
        }

        public int yixoyx
        {
            get => count3;
            internal set => count3 = value;
        }

        public int yixoyy
        {
            get => count4;
            internal set => count4 = value;
        }

        /// <summary>
        /// Unlike the earlier properties, this one and yixoza have public setters, so any code can
        /// replace them.
        /// </summary>
        public byte[] yixoyz
        {
            get => bytes5;
            set => bytes5 = value;
        }

        public int yixoza
        {
            get => count5;
            set => count5 = value;
        }
    }
}
