/*
 * Holds a type-entry byte array and a constructor that takes an owner; mumdyf casts each of its
 * child nodes to this type when writing.
 */
namespace IronPdf.Extensions
{
	internal sealed class mumdyg : mumdwc, mumdwa, mumdvz, mumduc
	{
		private static readonly byte[] typeEntry = mumdtj.vqkxrf(mumfwt.eyypbu("", 63579));

		public mumdyg(mumdyu owner)
			: base(owner)
		{
		}

		public override void xtysvf(System.IO.Stream stream)
		{
		}
	}
}
