/*
 * Read-only view over a vswoas. It reads two vswnqo fields and the umxpqu BigInteger from the
 * vswoas's cicsqz part, and utgqud returns the wrapped vswoas itself.
 */
namespace IronPdf.Extensions
{
	using global::Org.BouncyCastle.Math;

	internal sealed class vswnge
	{
		private readonly vswoas details;

		public vswnge(vswoas details)
		{
			this.details = details;
		}

		public vswnqo pvyemv
		{
			get
			{
				return this.details.cicsqz.umxpqx;
			}
		}

		public vswnqo pvyemw
		{
			get
			{
				return this.details.cicsqz.umxpqt;
			}
		}

		public BigInteger pvyemx
		{
			get
			{
				return this.details.cicsqz.umxpqu.iohdkw;
			}
		}

		public vswoas utgqud()
		{
			return this.details;
		}
	}
}
