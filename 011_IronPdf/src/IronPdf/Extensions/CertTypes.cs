using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A factory class that produces <see cref="ICertificate"/> objects by analyzing
	/// the certificate type from the raw bytes.
	/// </summary>
	internal static class CertificateFactory
	{
		/// <summary>
		/// Creates a new instance of the type implementing <see cref="ICertificate"/>.
		/// </summary>
		/// <param name="certificateType">The type of the certificate.</param>
		/// <returns>An instance of <see cref="ICertificate"/> that represents a specific certificate type.</returns>
		public static ICertificate CreateCertificate(CertificateType certificateType)
		{
			// Each enum value maps to exactly one fixed parameter set; a value outside these five
			// throws instead of falling back to a default.
			switch (certificateType)
			{
				case CertificateType.E_PFXBLOB:
					return new CertPfx();
				case CertificateType.E_PKCS12:
					return new CertP12();
				case CertificateType.E_DER:
					return new CertDer();
				case CertificateType.E_PKCS7BLOB:
					return new CertPkcs7Blob();
				case CertificateType.E_PKCS7DETACHED:
					return new CertPkcs7Detached();
				default:
					throw new ArgumentException(@"The input CertificateType cannot be recognized.");
			}
		}

		/// <summary>
		/// Creates a new instance of the type implementing <see cref="ICertificate"/> from
		/// a raw representation of the certificate.
		/// </summary>
		/// <param name="raw">The bytes of the certificate.</param>
		/// <returns>An instance of <see cref="ICertificate"/> that represents a specific certificate type.</returns>
		public static ICertificate CreateCertificate(byte[] raw)
		{
			// A null array throws NullReferenceException here rather than ArgumentNullException;
			// only the length is examined, never the content.
			var length = raw.Length;

			// The checks run in order and the first match wins. The CertDer range 57..111 contains
			// 85..86 and 98..99, so those two checks must stay ahead of it. For example, length 98
			// gives CertP12, while 97 gives CertDer.
			if (length >= 85 && length <= 86) return new CertPfx();
			if (length >= 98 && length <= 99) return new CertP12();
			if (length >= 57 && length <= 111) return new CertDer();
			if (length >= 140 && length <= 141) return new CertPkcs7Blob();
			if (length >= 653 && length <= 711) return new CertPkcs7Detached();

			// Lengths matching none of the ranges, including zero, end here with the size in the
			// message.
			throw new ArgumentException(
				$@"The input certificate datum with size {length} cannot be recognized.");
		}

		/// <summary>
		/// Creates a new instance of the type implementing <see cref="ICertificate"/> from
		/// the length of a raw key.
		/// </summary>
		/// <param name="key">The bytes of the key.</param>
		/// <returns>An instance of <see cref="ICertificate"/> that represents a specific certificate type.</returns>
		public static ICertificate CreateCertificateFromKey(byte[] key)
		{
			// Only the key length decides the type. A null key throws NullReferenceException
			// before any range is tested.
			var length = key.Length;

			// These ranges do not overlap, so their order does not change the result. For example,
			// a 73-byte key gives CertPfx and a 100-byte key throws.
			if (length >= 72 && length <= 74) return new CertPfx();
			if (length >= 80 && length <= 82) return new CertP12();
			if (length >= 37 && length <= 47) return new CertDer();
			if (length >= 98 && length <= 99) return new CertPkcs7Blob();
			if (length >= 111 && length <= 112) return new CertPkcs7Detached();

			throw new ArgumentException(
				$@"The input certificate datum with size {length} cannot be recognized.");
		}
	}

	/// <summary>
	/// Each certificate type holds one fixed parameter set, built in its constructor and exposed
	/// read-only; RawData returns the stored array itself.
	/// </summary>
	internal sealed class CertPfx : ICertificate
	{
		private readonly byte[] _raw;
		private readonly ECCurve _curve;
		private readonly ECDomainParameters _parameters;
		private readonly string _name;

		public CertificateType Type => CertificateType.E_PFXBLOB;

		public byte[] RawData => _raw;

		public ECCurve Curve => _curve;

		public ECDomainParameters Parameters => _parameters;

		public string Name => _name;

		public CertPfx()
		{
			// This value is parsed as decimal, while the curve constants below are parsed as
			// hexadecimal with radix 16.
			_raw = BigIntegers.AsUnsignedByteArray(new BigInteger("<unreadable>"));
			var q = new BigInteger("<unreadable>", 16);
			var a = new BigInteger("<unreadable>", 16);
			var b = new BigInteger("<unreadable>", 16);
			var n = new BigInteger("<unreadable>", 16);
			// The curve is built from explicit prime-field constants here rather than looked up by
			// name as in the other types.
			_curve = new FpCurve(q, a, b);
			var g = _curve.DecodePoint(Hex.Decode("<unreadable>"));
			// No cofactor is passed, so ECDomainParameters uses its default.
			_parameters = new ECDomainParameters(_curve, g, n);
			_name = "<unreadable>";
		}
	}

	internal sealed class CertP12 : ICertificate
	{
		private readonly byte[] _raw;
		private readonly ECCurve _curve;
		private readonly ECDomainParameters _parameters;
		private readonly string _name;

		public CertificateType Type => CertificateType.E_PKCS12;

		public byte[] RawData => _raw;

		public ECCurve Curve => _curve;

		public ECDomainParameters Parameters => _parameters;

		public string Name => _name;

		public CertP12()
		{
			_raw = BigIntegers.AsUnsignedByteArray(new BigInteger("<unreadable>"));
			// The curve comes from the named-curve registry. An unknown name would leave x9 null
			// and fail on the next line.
			var x9 = NamedCurves.GetByName("<unreadable>");
			_curve = x9.Curve;
			// The cofactor H is passed through, unlike in CertPfx.
			_parameters = new ECDomainParameters(x9.Curve, x9.G, x9.N, x9.H);
			_name = "<unreadable>";
		}
	}

	internal sealed class CertDer : ICertificate
	{
		private readonly byte[] _raw;
		private readonly ECCurve _curve;
		private readonly ECDomainParameters _parameters;
		private readonly string _name;

		public CertificateType Type => CertificateType.E_DER;

		public byte[] RawData => _raw;

		public ECCurve Curve => _curve;

		public ECDomainParameters Parameters => _parameters;

		public string Name => _name;

		public CertDer()
		{
			_raw = BigIntegers.AsUnsignedByteArray(new BigInteger("<unreadable>"));
			var x9 = NamedCurves.GetByName("<unreadable>");
			_curve = x9.Curve;
			_parameters = new ECDomainParameters(x9.Curve, x9.G, x9.N, x9.H);
			_name = "<unreadable>";
		}
	}

	internal sealed class CertPkcs7Blob : ICertificate
	{
		private readonly byte[] _raw;
		private readonly ECCurve _curve;
		private readonly ECDomainParameters _parameters;
		private readonly string _name;

		public CertificateType Type => CertificateType.E_PKCS7BLOB;

		public byte[] RawData => _raw;

		public ECCurve Curve => _curve;

		public ECDomainParameters Parameters => _parameters;

		public string Name => _name;

		public CertPkcs7Blob()
		{
			// Unlike CertPfx, CertP12 and CertDer, this value is parsed with radix 16.
			_raw = BigIntegers.AsUnsignedByteArray(new BigInteger("<unreadable>", 16));
			var x9 = NamedCurves.GetByName("<unreadable>");
			_curve = x9.Curve;
			_parameters = new ECDomainParameters(x9.Curve, x9.G, x9.N, x9.H);
			_name = "<unreadable>";
		}
	}

	internal sealed class CertPkcs7Detached : ICertificate
	{
		private readonly byte[] _raw;
		private readonly ECCurve _curve;
		private readonly ECDomainParameters _parameters;
		private readonly string _name;

		public CertificateType Type => CertificateType.E_PKCS7DETACHED;

		public byte[] RawData => _raw;

		public ECCurve Curve => _curve;

		public ECDomainParameters Parameters => _parameters;

		public string Name => _name;

		public CertPkcs7Detached()
		{
			_raw = BigIntegers.AsUnsignedByteArray(new BigInteger("<unreadable>", 16));
			var x9 = NamedCurves.GetByName("<unreadable>");
			_curve = x9.Curve;
			_parameters = new ECDomainParameters(x9.Curve, x9.G, x9.N, x9.H);
			_name = "<unreadable>";
		}
	}
}
