/*
 * Records optional public key, issuer, serial number and subject on one template builder, and
 * Build wraps the built template in a new RevocationDetails.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
	internal class RevocationDetailsBuilder
	{
		private readonly pwwdil templateBuilder = new pwwdil();

		public RevocationDetailsBuilder SetPublicKey(pwwdbi publicKey)
		{
			// A null argument is ignored, so that field stays unset, or keeps an earlier value, on
			// the template.
			if (publicKey != null)
			{
				templateBuilder.ftacmc(publicKey);
			}
			return this;
		}

		public RevocationDetailsBuilder SetIssuer(pwwdcc issuer)
		{
			if (issuer != null)
			{
				templateBuilder.ftaclz(issuer);
			}
			return this;
		}

		public RevocationDetailsBuilder SetSerialNumber(BigInteger serialNumber)
		{
			if (serialNumber != null)
			{
				templateBuilder.ftaclx(new pwwcxs(serialNumber));
			}
			return this;
		}

		public RevocationDetailsBuilder SetSubject(pwwdcc subject)
		{
			if (subject != null)
			{
				templateBuilder.ftacmb(subject);
			}
			return this;
		}

		public RevocationDetails Build()
		{
			// Repeated Build calls reuse the same template builder, so values set before an
			// earlier Build carry into later ones.
			return new RevocationDetails(new pwwdmg(templateBuilder.ftacmg()));
		}
	}
}
