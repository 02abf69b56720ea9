/*
 * Two sealed classes build their base objects from an encoded value, a key or a certificate. A
 * certificate is passed through ywnetf.cwvqrl, wrapped in the base type and converted with yybwnp,
 * and any failure is rethrown as a library exception.
 */
using System;
using Org.BouncyCastle.Security.Certificates;

namespace IronPdf.Extensions
{
	internal sealed partial class ywneui : ywngol
	{
		public ywneui(ywngkq encodedValue) : base((ywngkt)ywneuk.rbsgyq(encodedValue))
		{
		}

		private static ywngkt CreateFromCertificate(ywnfhk certificate)
		{
			ywngkt result;
			try
			{
				// Any exception from the conversion or the cast becomes an InvalidKeyException.
				// The inner error survives only as message text, not as InnerException.
				result = (ywngkt)new ywngol(ywnetf.cwvqrl(certificate)).yybwnp();
			}
			catch (Exception innerException)
			{
				throw new Org.BouncyCastle.Security.InvalidKeyException("Unable to create an IronPdf.Extensions.ywneui from an ASN.1 sequence: " + innerException.ToString());
			}
			return result;
		}

		public ywneui(ywneti key) : base(ywneui.jrnkmr(key))
		{
		}

		public ywneui(ywnfhk certificate) : base(ywneui.CreateFromCertificate(certificate))
		{
		}
	}

	internal sealed class ywneuj : ywngpv
	{
		public ywneuj(ywngkq encodedValue) : base((ywngkq)ywneuk.rbsgyq(encodedValue))
		{
		}

		private static ywngkq CreateFromCertificate(ywnfhk certificate)
		{
			ywngkq result;
			try
			{
				// As in ywneui, but failures surface as CertificateParsingException.
				result = (ywngkq)new ywngpv(ywnetf.cwvqrl(certificate)).yybwnp();
			}
			catch (Exception arg)
			{
				throw new CertificateParsingException("Unable to create an IronPdf.Extensions.ywneuj from an ASN.1 sequence: " + arg.ToString());
			}
			return result;
		}

		public ywneuj(ywnfhk certificate) : base(ywneuj.CreateFromCertificate(certificate))
		{
		}
	}
}
