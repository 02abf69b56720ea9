/*
 * Fluent builder that passes each non-null value to one inner jbyysr builder and returns itself
 * for chaining. Build wraps that builder's output first in a jbyywm and then in a
 * CertificateHolder.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
	internal sealed class CertificateHolderBuilder
	{
		public CertificateHolderBuilder SetValue(jbyylo value)
		{
			// A null argument is ignored rather than cleared, so passing null never removes a
			// value set earlier; every setter here follows the same rule.
			if (value != null)
			{
				this.builder.keltsw(value);
			}
			return this;
		}

		public CertificateHolderBuilder SetIssuer(jbyymi issuer)
		{
			if (issuer != null)
			{
				this.builder.keltst(issuer);
			}
			return this;
		}

		public CertificateHolderBuilder SetSerialNumber(BigInteger serialNumber)
		{
			if (serialNumber != null)
			{
				// The BigInteger is wrapped in a jbyyhy before it reaches the inner builder.
				this.builder.keltsr(new jbyyhy(serialNumber));
			}
			return this;
		}

		public CertificateHolderBuilder SetSubject(jbyymi subject)
		{
			if (subject != null)
			{
				this.builder.keltsv(subject);
			}
			return this;
		}

		public CertificateHolder Build()
		{
			return new CertificateHolder(new jbyywm(this.builder.keltta()));
		}

		public CertificateHolderBuilder()
		{
		}

		/// <summary>
		/// This one instance gathers the values from every setter call.
		/// </summary>
		private readonly jbyysr builder = new jbyysr();
	}
}
