/*
 * Abstract base for structures that also write themselves to a stream: subclasses implement yladgd
 * using the context, right-to-left flag and underline-stripping flag that toevwp, ujglup and
 * ujgluq store.
 */
namespace IronPdf.Extensions
{
	internal abstract class xmuxpt : xmuxmy, xmuxpr, xmuxnu
	{
		protected xmuxpt() : base(string.Empty, new xmuxne()) { }

		protected xmuxsm edqvro;
        protected bool edqvrp;
        protected bool edqvrq;
        public abstract void yladgd(System.IO.Stream stream);
		/// <summary>
		/// Encodes the decimal text of num, so 42 yields the bytes of "42".
		/// </summary>
		public byte[] rwvwqf(int num)
		{
			byte[] res = xmuxnb.aygais(num.ToString());
			return res;
		}

		public override bool rwvwqg()
		{
			return false;
		}

        public void ujglup(bool rtl)
        {
            this.edqvrp = rtl;
        }
        public void ujgluq(bool stripUnderlines)
        {
            this.edqvrq = stripUnderlines;
        }
        public void toevwp(xmuxsm context)
        {
            this.edqvro = context;
        }
    }
}
