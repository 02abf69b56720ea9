/*
 * Wraps one vswnzp status with the digest provider. iiunsl reports whether a certificate matches
 * this status. It hashes the certificate the same way vswnfy.eyocrp does, then compares the result
 * with the status's stored lqirbg bytes using vswluj.rdumfk.
 */
namespace IronPdf.Extensions
{
	using global::Org.BouncyCastle.Math;

	internal sealed class vswnfz
	{
		private readonly vswnep digestProvider;

		private readonly vswnzp status;

		public vswnfz(vswnep digestProvider, vswnzp status)
		{
			this.digestProvider = digestProvider;
			this.status = status;
		}

		public vswoal vcaccc
		{
			get
			{
				return this.status.lqirbh;
			}
		}

		public BigInteger vcaccd
		{
			get
			{
				return this.status.omqnrm.iohdkw;
			}
		}

		public bool iiunsl(vswltg certificate)
		{
			vswnob digest = this.digestProvider.lcpwbn(algorithmFinder.rapfdh(certificate.xtvgaw));
			if (digest == null)
			{
				// The message names the certificate's xtvgaw, since that value chose the digest
				// algorithm the provider could not supply.
				throw new vswnga(vswqqi.ymnhmw("", 60504) + certificate.xtvgaw);
			}
			byte[] hash = vswlyx.cvcndb(digest.gcbiiw, certificate.usivmn());
			return vswluj.rdumfk(this.status.lqirbg.thigig(), hash);
		}

		private static readonly vswneo algorithmFinder = new vswneo();
	}
}
