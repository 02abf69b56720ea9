/*
 * Wraps a cuqzsx and exposes three values read from its qgeabt member, two of them cuqzit and the
 * third a BigInteger. gyvhfr returns the wrapped instance itself.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqyyj
    {
		private readonly cuqzsx structure;

		public cuqyyj(cuqzsx value)
        {
			structure = value;
        }

        public cuqzit rmxrcb
        {
            get
            {
				return structure.qgeabt.ndaswy;
            }
        }

        public cuqzit rmxrcc
        {
            get
            {
				return structure.qgeabt.ndaswu;
            }
        }

        /// <summary>
        /// Reads the cirqen value from qgeabt's ndaswv.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger rmxrcd
        {
            get
            {
				return structure.qgeabt.ndaswv.cirqen;
            }
        }

		public cuqzsx gyvhfr()
        {
            return structure;
        }
    }
}
