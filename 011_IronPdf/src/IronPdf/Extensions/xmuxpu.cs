/*
 * Abstract base for writers that emit themselves to a stream through yladgd. It keeps the xmuxsm
 * context passed to the constructor, which toevwp can later replace, plus right-to-left and
 * underline-stripping flags. Subclasses such as xmuxpx build their output from the shared one-byte
 * arrays below and from cqkgbn's number text.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal abstract class xmuxpu : xmuxpr, xmuxnu
	{
		public const double jnqdve = 20;

		/// <summary>
		/// Each array holds one byte, the xmuzqi.dmgoao result cast to byte, computed once when the
		/// type initializes.
		/// </summary>
		public static readonly byte[] jnqdvf = new byte[] { (byte)xmuzqi.dmgoao(53) };
		public static readonly byte[] jnqdvg = new byte[] { (byte)xmuzqi.dmgoao(49) };
		public static readonly byte[] jnqdvh = new byte[] { (byte)xmuzqi.dmgoao(36) };
		public static readonly byte[] jnqdvi = new byte[] { (byte)xmuzqi.dmgoao(51) };


		protected xmuxsm jnqdvj;

		protected bool jnqdvk;

		/// <summary>
		/// Public, unlike the other flag, so callers can set it directly as well as through ujgluq;
		/// cqkgbs returns it.
		/// </summary>
		public bool jnqdvl;


		protected xmuxpu(xmuxsm context)
		{
			this.jnqdvj = context;
		}
		public byte[] cqkgbn(int num)
		{
			byte[] res = xmuxnb.aygais(num.ToString());
			return res;
		}

		public virtual bool cqkgbs()
		{
			return jnqdvl;
		}

		public virtual void ujglup(bool rtl)
		{
            this.jnqdvk = rtl;
        }
        public virtual void ujgluq(bool stripUnderlines)
        {
            this.jnqdvl = stripUnderlines;
        }
        public virtual void toevwp(xmuxsm context)
		{
			this.jnqdvj = context;
		}

		public abstract void yladgd(Stream stream);
	}
}
