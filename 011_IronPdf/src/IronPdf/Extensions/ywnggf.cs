/*
 * Collects values through chained setters, forwarding most to a ywnhai generator while keeping the
 * entries, the references and a ywnhad extensions value here. Build gets a content signer from the
 * given signer and passes the signer's identity to mklsyd. It then has the generator produce a
 * ywnhah and signs the encoding of that data with the extensions. It wraps the signature in ywnglv
 * and gives the data and signature to mklsye for the returned ywngge. CertificateHolder reads
 * subject, issuer and serial from a wrapped ywnhau, and CertificateHolderBuilder fills a ywngwz
 * generator and wraps its output.
 */
using System;
using System.Collections;
using Org.BouncyCastle.Math;
namespace IronPdf.Extensions
{
	internal sealed partial class ywnggf
	{
		private ywnhai dataGenerator;
		private ywnhad extensions;

		/// <summary>
		/// Passes ywnhah.aqgtiw as the version to the three-argument constructor.
		/// </summary>
		public ywnggf(ywngpa firstAlgorithm, ywngpa secondAlgorithm)
			: this(ywnhah.aqgtiw, firstAlgorithm, secondAlgorithm)
		{
		}

		/// <summary>
		/// AddEntry appends here in call order, and duplicates are kept.
		/// </summary>
		private IList entries = ywneur.ovgvux();
		private IList references = ywneur.ovgvux();

		public ywnggf(int version, ywngpa firstAlgorithm, ywngpa secondAlgorithm)
		{
			dataGenerator = new ywnhai(version, firstAlgorithm, secondAlgorithm);
		}

		public ywnggf WithData(byte[] value)
		{
			dataGenerator.mfuerg(value);
			return this;
		}

		public ywnggf WithHeader(ywnhag header)
		{
			dataGenerator.mfuerl(header);
			return this;
		}

		public ywnggf AddEntry(ywngzz entry)
		{
			entries.Add((object)entry);
			return this;
		}

		public ywnggf WithIdentifier(ywngmb identifier)
		{
			dataGenerator.mfueqz(identifier);
			return this;
		}

		public ywnggf WithNonce(byte[] value)
		{
			dataGenerator.mfuere(value);
			return this;
		}

		public ywnggf WithKeyHash(byte[] value)
		{
			dataGenerator.mfuerk(value);
			return this;
		}

		public ywnggf WithSerial(byte[] value)
		{
			dataGenerator.mfuerc(value);
			return this;
		}

		public ywnggf WithDigest(byte[] value)
		{
			dataGenerator.mfueri(value);
			return this;
		}

		/// <summary>
		/// Kept on this object, not the generator; SignContent encodes it after the generated data.
		/// </summary>
		public ywnggf WithExtensions(ywnhad value)
		{
			extensions = value;
			return this;
		}

		public ywnggf AddReference(ywneti reference)
		{
			references.Add((object)reference);
			return this;
		}

		/// <summary>
		/// Throws ArgumentException if the signer's yfiyfg is not a ywngod, before the generator
		/// produces anything.
		/// </summary>
		public ywngge Build(ywnfir signer)
		{
			ywnfiu contentSigner = signer.spwyao();
			ywngod identity = signer.yfiyfg as ywngod;
			if (identity == null)
			{
				throw new ArgumentException(ywnjqk.llstbl("", 60608));
			}
			mklsyd(identity);
			ywnhah data = dataGenerator.mfuerp();
			ywnglv signature = new ywnglv(SignContent(contentSigner, data, extensions));
			return mklsye(data, signature);
		}

		/// <summary>
		/// Casts wjjibt directly instead of testing it, so a value that is not a ywngod raises
		/// InvalidCastException.
		/// </summary>
		public ywngge Build(ywnfio signer)
		{
			ywnfiu contentSigner = signer.wukqlu();
			mklsyd((ywngod)signer.wjjibt);
			ywnhah data = dataGenerator.mfuerp();
			ywnglv signature = new ywnglv(SignContent(contentSigner, data, extensions));
			return mklsye(data, signature);
		}

		/// <summary>
		/// The signed bytes are one encoded two-element sequence: the generated data, then the
		/// extensions.
		/// </summary>
		private byte[] SignContent(ywnfiu contentSigner, ywnhah data, ywnhad dataExtensions)
		{
			ywngkl vector = new ywngkl(new ywngkk[0]);
			vector.shbjdn(new ywngkk[1] { data });
			vector.shbjdn(new ywngkk[1] { dataExtensions });
			byte[] encoded = new ywngmo(vector).nqntyn();
			// The full encoding is written in a single call before xgpirc collects the signature.
			contentSigner.yqcncq.Write(encoded, 0, encoded.Length);
			object result = contentSigner.xgpirc();
			// Accepts ywnfva, ywnfhx or a raw byte array; any other result type throws
			// InvalidOperationException.
			if (result is ywnfva)
			{
				return ((ywnfva)result).vtgtqc();
			}
			if (result is ywnfhx)
			{
				return ((ywnfhx)result).vtgtqc();
			}
			if (result is byte[])
			{
				return (byte[])result;
			}
			throw new InvalidOperationException(ywnjqk.llstbl("", 60289));
		}
	}
	internal sealed class CertificateHolder
	{
		private readonly ywnhau certificate;

		/// <summary>
		/// Subject, Issuer and SerialNumber all read through the wrapped certificate's qnvpxz.
		/// </summary>
		public ywngqq Subject => certificate.qnvpxz.kuvfts;

		public ywngqq Issuer => certificate.qnvpxz.kuvfto;

		public BigInteger SerialNumber => certificate.qnvpxz.kuvftp.tarabx;

		public CertificateHolder(ywnhau value)
		{
			certificate = value;
		}

		public ywnhau GetCertificate()
		{
			return certificate;
		}
	}
	internal sealed class CertificateHolderBuilder
	{
		private readonly ywngwz generator = new ywngwz();

		/// <summary>
		/// A null argument is ignored, leaving the generator unchanged; the other setters behave
		/// the same way.
		/// </summary>
		public CertificateHolderBuilder SetPublicKeyInfo(ywngpw publicKeyInfo)
		{
			if (publicKeyInfo != null)
			{
				generator.anenpw(publicKeyInfo);
			}
			return this;
		}

		public CertificateHolderBuilder SetIssuer(ywngqq issuer)
		{
			if (issuer != null)
			{
				generator.anenpt(issuer);
			}
			return this;
		}

		public CertificateHolderBuilder SetSerialNumber(BigInteger serialNumber)
		{
			if (serialNumber != null)
			{
				generator.anenpr(new ywngmg(serialNumber));
			}
			return this;
		}

		public CertificateHolderBuilder SetSubject(ywngqq subject)
		{
			if (subject != null)
			{
				generator.anenpv(subject);
			}
			return this;
		}

		/// <summary>
		/// Calls anenqa on the same generator each time and never resets it.
		/// </summary>
		public CertificateHolder Build()
		{
			return new CertificateHolder(new ywnhau(generator.anenqa()));
		}
	}
}
