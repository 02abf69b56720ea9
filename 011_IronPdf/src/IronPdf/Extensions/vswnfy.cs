/*
 * Builds a vswnfx from certificate and request-id pairs. eyocro appends to two parallel lists and
 * returns this, so calls can be chained. eyocrp then makes one single-status entry per pair, in
 * the order the pairs were added. The same digest provider is passed to the result, so vswnfz can
 * later recompute each hash the same way.
 */
namespace IronPdf.Extensions
{
	using global::System.Collections;
	using global::Org.BouncyCastle.Math;

	internal sealed class vswnfy
	{
		public vswnfy()
			: this(new vswnep())
		{
		}

		private readonly vswnep digestProvider;

		/// <summary>
		/// certificates and requestIds must stay the same length, because eyocrp reads both at the
		/// same index; eyocro is the only shown code that adds to them.
		/// </summary>
		private readonly IList certificates = vswlup.nalyak();

		private readonly IList requestIds = vswlup.nalyak();

		public vswnfy(vswnep digestProvider)
		{
			this.digestProvider = digestProvider;
		}

		public vswnfy eyocro(vswltg certificate, BigInteger requestId)
		{
			this.certificates.Add(certificate);
			this.requestIds.Add(requestId);
			return this;
		}

		public vswnfx eyocrp()
		{
			vswnkj content = new vswnkj(new vswnki[vswqqf.ymnhmm(0)]);
			int index = vswqqf.ymnhmm(0);
			while (index != this.certificates.Count)
			{
				vswltg certificate = (vswltg)this.certificates[index];
				BigInteger requestId = (BigInteger)this.requestIds[index];
				// The digest algorithm is chosen from the certificate's xtvgaw through vswneo. If
				// the provider returns null for it, eyocrp throws vswnga and no vswnfx is
				// returned.
				vswnob digestAlgorithm = algorithmFinder.rapfdh(certificate.xtvgaw);
				vswnob digest = this.digestProvider.lcpwbn(digestAlgorithm);
				if (digest == null)
				{
					throw new vswnga(vswqqi.ymnhmw("", 60881));
				}
				// The hash covers certificate.usivmn() and is computed with the digest's gcbiiw.
				// It is stored with the request id as a one-element vswnzp array.
				byte[] hash = vswlyx.cvcndb(digest.gcbiiw, certificate.usivmn());
				vswnki[] statuses = new vswnki[vswqqf.ymnhmm(1)];
				statuses[vswqqf.ymnhmm(0)] = new vswnzp(hash, requestId);
				content.cfxpda(statuses);
				index += vswqqf.ymnhmm(1);
			}
			return new vswnfx(vswnzk.bugqmg(new vswnmm(content)), this.digestProvider);
		}

		private static readonly vswneo algorithmFinder = new vswneo();
	}
}
