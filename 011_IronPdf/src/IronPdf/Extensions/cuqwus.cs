/*
 * Loads RSA private-key material into byte arrays and turns it into an RSA instance. The material
 * can come from a named CSP key container, from a password-protected certificate file or byte
 * array whose private key is exported as a CSP blob, or from a raw blob given as bytes or a file
 * path. Every route ends in ypaflg, which checks the header and reads the components in a fixed
 * order. ypaflh then copies them into RSAParameters and imports them into a new RSA object.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace IronPdf.Extensions
{
	internal sealed class cuqwus
	{
		private byte[] wxnsxk;

		private byte[] wxnsxl;

		private byte[] wxnsxm;

		private byte[] wxnsxn;

		private byte[] wxnsxo;

		private byte[] wxnsxp;

		private byte[] wxnsxq;

		private byte[] wxnsxr;

		private byte[] wxnsxs;

		/// <summary>
		/// A non-empty container name takes precedence over the path and password. Any exception
		/// from either route is wrapped in one InvalidOperationException. If no container name and
		/// no path are given, the result is null rather than an error.
		/// </summary>
		public static cuqwus ypaflb(string axr, string axs, string axt)
		{
			try
			{
				if (!string.IsNullOrEmpty(axr))
				{
					return ypafle(axr);
				}
				return ypaflc(axs, axt);
			}
			catch (Exception innerException)
			{
				throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 59021), curcik.emplcv(965)), innerException);
			}
		}

		public static cuqwus ypaflc(string axu, string axv)
		{
			if (string.IsNullOrEmpty(axu))
			{
				return null;
			}
			// A non-null password means the file is treated as a certificate. Its private key must
			// come back as RSACryptoServiceProvider so that its CSP blob, private parts included,
			// can be exported. A null password means the file itself is read as a blob.
			if (axv != null)
			{
				X509Certificate2 x509Certificate = new X509Certificate2();
				// MachineKeySet places the imported key in the machine key store instead of the
				// user profile.
				x509Certificate.Import(axu, axv, X509KeyStorageFlags.MachineKeySet);
				if (!(x509Certificate.PrivateKey is RSACryptoServiceProvider rSACryptoServiceProvider))
				{
					throw new ArgumentException(cuqxfn.chvyre(curcin.empldf("", 60520), curcik.emplcv(966)), cuqxfn.chvyre(curcin.empldf("", 62543), curcik.emplcv(967)));
				}
				return new cuqwus(rSACryptoServiceProvider.ExportCspBlob(true));
			}
			return new cuqwus(axu);
		}

		public static cuqwus ypafld(byte[] axw, string axx)
		{
			if (axw == null || axw.Length == 0)
			{
				return null;
			}
			// Uses the same branching as ypaflc, applied to in-memory bytes instead of a file
			// path.
			if (axx != null)
			{
				X509Certificate2 x509Certificate = new X509Certificate2();
				x509Certificate.Import(axw, axx, X509KeyStorageFlags.MachineKeySet);
				if (!(x509Certificate.PrivateKey is RSACryptoServiceProvider rSACryptoServiceProvider))
				{
					throw new ArgumentException(cuqxfn.chvyre(curcin.empldf("", 61482), curcik.emplcv(968)), cuqxfn.chvyre(curcin.empldf("", 59560), curcik.emplcv(969)));
				}
				return new cuqwus(rSACryptoServiceProvider.ExportCspBlob(true));
			}
			return new cuqwus(axw);
		}

		public static cuqwus ypafle(string axy)
		{
			if (axy == null)
			{
				return null;
			}
			RSACryptoServiceProvider rSACryptoServiceProvider = ypaflf(axy);
			return new cuqwus(rSACryptoServiceProvider.ExportCspBlob(true));
		}

		/// <summary>
		/// Builds a provider bound to the named key container. The provider type, flags and key
		/// number all come from constants.
		/// </summary>
		private static RSACryptoServiceProvider ypaflf(string axz)
		{
			return new RSACryptoServiceProvider(new CspParameters(curcik.emplcv(1))
			{
				Flags = (CspProviderFlags)curcik.emplcv(1),
				KeyContainerName = axz,
				KeyNumber = curcik.emplcv(3)
			});
		}

		public cuqwus()
		{
		}
		public cuqwus(byte[] aya)
		{
			ypaflg(new BinaryReader(new MemoryStream(aya)));
		}
		/// <summary>
		/// The stream is disposed in finally, so the file is released even when a header check
		/// throws during parsing.
		/// </summary>
		public cuqwus(string ayb)
		{
			FileStream fileStream = File.OpenRead(ayb);
			try
			{
				ypaflg(new BinaryReader(fileStream));
			}
			finally
			{
				if (fileStream != null)
				{
					fileStream.Dispose();
				}
			}
		}
		public void ypaflg(BinaryReader ayc)
		{
			try
			{
				wxnsxk = null;
				if (ayc.ReadByte() != curcik.emplcv(33))
				{
					throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 59009), curcik.emplcv(970)));
				}
				if (ayc.ReadByte() != curcik.emplcv(3))
				{
					throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 62450), curcik.emplcv(971)));
				}
				ayc.ReadUInt16();
				if ((int)ayc.ReadUInt32() != curcik.emplcv(961))
				{
					throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 59887), curcik.emplcv(972)));
				}
				if ((int)ayc.ReadUInt32() != curcik.emplcv(973))
				{
					throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 63561), curcik.emplcv(974)));
				}
				// Component sizes derive from this bit length. The first and last fields after the
				// fixed-size one use the full-length divisor, and the five between them use the
				// half-length divisor. Nothing delimits the fields, so this read order must match
				// the blob layout exactly.
				uint bitLength = ayc.ReadUInt32();
				wxnsxl = cuqwut.qoqdrr(ayc, curcik.emplcv(14));
				int fullLength = (int)(bitLength / (uint)curcik.emplcv(5));
				int halfLength = (int)(bitLength / (uint)curcik.emplcv(35));
				wxnsxm = cuqwut.qoqdrr(ayc, fullLength);
				wxnsxn = cuqwut.qoqdrr(ayc, halfLength);
				wxnsxo = cuqwut.qoqdrr(ayc, halfLength);
				wxnsxp = cuqwut.qoqdrr(ayc, halfLength);
				wxnsxq = cuqwut.qoqdrr(ayc, halfLength);
				wxnsxr = cuqwut.qoqdrr(ayc, halfLength);
				wxnsxs = cuqwut.qoqdrr(ayc, fullLength);
			}
			catch (IOException ex)
			{
				throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 59358), curcik.emplcv(975)), ex);
			}
		}
		/// <summary>
		/// Maps the parsed fields onto RSAParameters; wxnsxk plays no part. If the import rejects
		/// the parameters, the new RSA is disposed before the exception is rethrown. On success,
		/// the caller owns the returned object and must dispose it.
		/// </summary>
		public RSA ypaflh()
		{
			RSAParameters parameters = default(RSAParameters);
			parameters.Modulus = wxnsxm;
			parameters.Exponent = wxnsxl;
			parameters.P = wxnsxn;
			parameters.Q = wxnsxo;
			parameters.DP = wxnsxp;
			parameters.DQ = wxnsxq;
			parameters.InverseQ = wxnsxr;
			parameters.D = wxnsxs;
			RSA rsa = RSA.Create();
			try
			{
				rsa.ImportParameters(parameters);
				return rsa;
			}
			catch
			{
				rsa.Dispose();
				throw;
			}
		}
	}
}
