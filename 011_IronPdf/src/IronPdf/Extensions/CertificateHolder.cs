/*
 * Wraps one structure object; Subject, Issuer and SerialNumber read through its nested hprhim
 * member on every access, and ToAsn1Structure returns that same wrapped instance.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
	internal sealed class CertificateHolder
	{
		public CertificateHolder(jbyywm structure)
		{
			this.structure = structure;
		}

		public jbyymi Subject
		{
			get
			{
				return this.structure.hprhim.sulbax;
			}
		}

		public jbyymi Issuer
		{
			get
			{
				return this.structure.hprhim.sulbat;
			}
		}

		public BigInteger SerialNumber
		{
			get
			{
				return this.structure.hprhim.sulbau.ssmwxn;
			}
		}

		public jbyywm ToAsn1Structure()
		{
			return this.structure;
		}

		private readonly jbyywm structure;
	}
}
