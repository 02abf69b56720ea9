/*
 * Wraps a pwwdmg value and reads subject, issuer and serial number from its gbytmr member on each
 * property access.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
	internal class RevocationDetails
	{
		private readonly pwwdmg revDetails;

		public RevocationDetails(pwwdmg details)
		{
			revDetails = details;
		}

		public pwwdcc Subject => revDetails.gbytmr.whkqic;

		public pwwdcc Issuer => revDetails.gbytmr.whkqhy;

		public BigInteger SerialNumber => revDetails.gbytmr.whkqhz.anwaeg;

		/// <summary>
		/// Returns the wrapped instance itself.
		/// </summary>
		public pwwdmg ToAsn1Structure()
		{
			return revDetails;
		}
	}
}
