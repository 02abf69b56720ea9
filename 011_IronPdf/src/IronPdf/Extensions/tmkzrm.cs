/*
 * Acts as a single shared, stateless strategy whose overrides ignore their arguments and return
 * fixed values, and xmigvl does nothing. kmonpf gives the simple type name, which is the same form
 * instancesByTypeName uses as its key.
 */
namespace IronPdf.Extensions
{
	internal sealed class tmkzrm : tmkzrf
	{
		private static readonly tmkzrm sharedInstance = new tmkzrm();

		private tmkzrm()
		{
		}

		/// <summary>
		/// The context argument is ignored, and null is passed to the base constructor.
		/// </summary>
		private tmkzrm(tmkzqw context)
			: base((tmkzqw)null)
		{
		}

		public override bool xmigve()
		{
			return tmless.cilcdv(2) != 0;
		}

		public static tmkzrm kmonpe()
		{
			return sharedInstance;
		}

		public static string kmonpf()
		{
			return typeof(tmkzrm).Name;
		}

		public override int nrtvif()
		{
			return tmless.cilcdv(4);
		}

		public override bool xmigvf(int value)
		{
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvg()
		{
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvh(tmkzrq item)
		{
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvi()
		{
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvj()
		{
			return tmless.cilcdv(2) != 0;
		}

		public override void xmigvl()
		{
		}
	}
}
