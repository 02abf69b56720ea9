/*
 * Accumulates certificate fields in one generator through chained With calls, then Build turns the
 * generated structure into a Certificate. A null argument is skipped, so that field keeps whatever
 * value it already had.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
	internal sealed class CertificateBuilder
    {
		public CertificateBuilder WithSignature(AlgorithmId algorithm)
		{
			if (algorithm != null) generator.SetSignature(algorithm); return this;
		}

		public CertificateBuilder WithIssuer(CertificateName issuer)
		{
			if (issuer != null) generator.SetIssuer(issuer); return this;
		}

		public CertificateBuilder WithSerialNumber(BigInteger serialNumber)
        {
			// The BigInteger is wrapped in IntegerValue before it is handed to the generator.
			if (serialNumber != null) generator.SetSerialNumber(new IntegerValue(serialNumber)); return this;
		}

		public CertificateBuilder WithSubject(CertificateName subject)
		{
			if (subject != null) generator.SetSubject(subject); return this;
		}

		public Certificate Build()
        {
			return new Certificate(new CertificateStructure(generator.Generate()));
        }

		/// <summary>
		/// Every With call and Build share this one generator, so fields set by earlier calls carry
		/// into Build.
		/// </summary>
		readonly TbsCertificateGenerator generator = new TbsCertificateGenerator();
	}
}
