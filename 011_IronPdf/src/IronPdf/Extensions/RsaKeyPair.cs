/*
 * Builds an RSA private key from one of three sources and turns it into a usable RSA object. Key
 * material comes from a named machine key container, from a raw key blob in a file or byte array,
 * or from a password-protected certificate whose private key is exported to RSAParameters through
 * cached dynamic call sites. Every source fills the same set of fields, either by Read parsing the
 * blob or by Initialize copying RSAParameters. CreateRsa then copies those fields back into
 * RSAParameters for a new RSA instance.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using IronPdf;
using Microsoft.CSharp.RuntimeBinder;

namespace IronPdf.Extensions
{
	internal sealed class RsaKeyPair
	{
		/// <summary>
		/// Uses the container when keyContainerName is non-empty, otherwise the file. With no
		/// container and a null or empty path it returns null rather than failing. Any failure from
		/// either source is rethrown as InvalidOperationException, with the original kept as the
		/// inner exception.
		/// </summary>
		public static RsaKeyPair Create(string keyContainerName, string keyFilePath, string password)
		{
			RsaKeyPair result;
			try
			{
				result = ((!string.IsNullOrEmpty(keyContainerName)) ? RsaKeyPair.FromKeyContainer(keyContainerName) : RsaKeyPair.FromFile(keyFilePath, password));
			}
			catch (Exception innerException)
			{
				throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(109214), esyylg.vnctql(1261)), innerException);
			}
			return result;
		}

		/// <summary>
		/// With a null password the file is parsed as a raw key blob. With any other password,
		/// including an empty one, it is loaded as a certificate and its private key is exported;
		/// Exportable is needed so the private parts can be read out.
		/// </summary>
		public static RsaKeyPair FromFile(string path, string password)
		{
			if (string.IsNullOrEmpty(path))
			{
				return null;
			}
			if (password == null)
			{
				return new RsaKeyPair(path);
			}
			object privateKey = new X509Certificate2(File.ReadAllBytes(path), password, X509KeyStorageFlags.Exportable).PrivateKey;
			// The call sites are created once, on first use, and reused by later calls through the
			// FileCallSites fields.
			if (RsaKeyPair.FileCallSites.ConvertSite == null)
			{
				RsaKeyPair.FileCallSites.ConvertSite = CallSite<Func<CallSite, object, RSAParameters>>.Create(Binder.Convert(CSharpBinderFlags.None, typeof(RSAParameters), typeof(RsaKeyPair)));
			}
			Func<CallSite, object, RSAParameters> convert = RsaKeyPair.FileCallSites.ConvertSite.Target;
			CallSite<Func<CallSite, object, RSAParameters>> convertSite = RsaKeyPair.FileCallSites.ConvertSite;
			if (RsaKeyPair.FileCallSites.InvokeSite == null)
			{
				RsaKeyPair.FileCallSites.InvokeSite = CallSite<Func<CallSite, object, bool, object>>.Create(Binder.InvokeMember(CSharpBinderFlags.None, esyqgv.jnswvf(esyylf.vnctqi(109183), esyylg.vnctql(1732)), null, typeof(RsaKeyPair), new CSharpArgumentInfo[]
				{
					CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
					CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType | CSharpArgumentInfoFlags.Constant, null)
				}));
			}
			// Invokes a member on the private key object with the argument true, then converts the
			// result to RSAParameters through the second call site.
			return new RsaKeyPair(convert(convertSite, RsaKeyPair.FileCallSites.InvokeSite.Target(RsaKeyPair.FileCallSites.InvokeSite, privateKey, true)));
		}

		/// <summary>
		/// Works like FromFile but reads from memory, so null or zero-length data yields null. It
		/// keeps its own call sites in BytesCallSites.
		/// </summary>
		public static RsaKeyPair FromBytes(byte[] data, string password)
		{
			if (data == null || data.Length == 0)
			{
				return null;
			}
			if (password == null)
			{
				return new RsaKeyPair(data);
			}
			object privateKey = new X509Certificate2(data, password, X509KeyStorageFlags.Exportable).PrivateKey;
			if (RsaKeyPair.BytesCallSites.ConvertSite == null)
			{
				RsaKeyPair.BytesCallSites.ConvertSite = CallSite<Func<CallSite, object, RSAParameters>>.Create(Binder.Convert(CSharpBinderFlags.None, typeof(RSAParameters), typeof(RsaKeyPair)));
			}
			Func<CallSite, object, RSAParameters> convert = RsaKeyPair.BytesCallSites.ConvertSite.Target;
			CallSite<Func<CallSite, object, RSAParameters>> convertSite = RsaKeyPair.BytesCallSites.ConvertSite;
			if (RsaKeyPair.BytesCallSites.InvokeSite == null)
			{
				RsaKeyPair.BytesCallSites.InvokeSite = CallSite<Func<CallSite, object, bool, object>>.Create(Binder.InvokeMember(CSharpBinderFlags.None, esyqgv.jnswvf(esyylf.vnctqi(109064), esyylg.vnctql(1733)), null, typeof(RsaKeyPair), new CSharpArgumentInfo[]
				{
					CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
					CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType | CSharpArgumentInfoFlags.Constant, null)
				}));
			}
			return new RsaKeyPair(convert(convertSite, RsaKeyPair.BytesCallSites.InvokeSite.Target(RsaKeyPair.BytesCallSites.InvokeSite, privateKey, true)));
		}

		public static RsaKeyPair FromKeyContainer(string containerName)
		{
			if (containerName != null)
			{
				// Passing true to ExportCspBlob includes the private key parts, which Read needs.
				return new RsaKeyPair(RsaKeyPair.OpenKeyContainer(containerName).ExportCspBlob(true));
			}
			return null;
		}

		/// <summary>
		/// Opens the container in the machine key store rather than the user store, with KeyNumber
		/// 2.
		/// </summary>
		private static RSACryptoServiceProvider OpenKeyContainer(string containerName)
		{
			return new RSACryptoServiceProvider(new CspParameters(1)
			{
				Flags = CspProviderFlags.UseMachineKeyStore,
				KeyContainerName = containerName,
				KeyNumber = 2
			});
		}

		public RsaKeyPair()
		{
		}

		public RsaKeyPair(byte[] blob)
		{
			this.Read(new BinaryReader(new MemoryStream(blob)));
		}

		public RsaKeyPair(string path)
		{
			// The file stream is closed once Read returns or throws.
			using (FileStream fileStream = File.OpenRead(path))
			{
				this.Read(new BinaryReader(fileStream));
			}
		}

		public RsaKeyPair(RSAParameters parameters)
		{
			this.Initialize(parameters);
		}

		public void Initialize(RSAParameters parameters)
		{
			// Fields are mapped from RSAParameters as follows: P to prime1, Q to prime2, DP to
			// exponent1, DQ to exponent2, and InverseQ to coefficient.
			this.keyBlob = null;
			this.modulus = parameters.Modulus;
			this.prime1 = parameters.P;
			this.privateExponent = parameters.D;
			this.exponent1 = parameters.DP;
			this.prime2 = parameters.Q;
			this.publicExponent = parameters.Exponent;
			this.coefficient = parameters.InverseQ;
			this.exponent2 = parameters.DQ;
		}

		public void Read(BinaryReader reader)
		{
			try
			{
				this.keyBlob = null;
				// Each header value is checked in turn. A wrong value throws
				// InvalidOperationException before any key field is read.
				if (reader.ReadByte() != 7)
				{
					throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(109529), esyylg.vnctql(1734)));
				}
				if (reader.ReadByte() != 2)
				{
					throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(109489), esyylg.vnctql(1735)));
				}
				// This two-byte field is read only to skip past it.
				reader.ReadUInt16();
				if (reader.ReadUInt32() != 0x2400U)
				{
					throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(109383), esyylg.vnctql(1736)));
				}
				if (reader.ReadUInt32() != 0x32415352U)
				{
					throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(109420), esyylg.vnctql(1738)));
				}
				// The key size in bits, from which every field length below is derived.
				uint bitLength = reader.ReadUInt32();
				this.publicExponent = esypxj.jaedvp(reader, 4);
				// For example, a bitLength of 2048 gives fullLength 256 and halfLength 128.
				// Modulus and privateExponent then take 256 bytes each, and the five half-length
				// values take 128 bytes each.
				int fullLength = (int)(bitLength / 8U);
				int halfLength = (int)(bitLength / 16U);
				// The read order must match the blob layout: modulus, both primes, both CRT
				// exponents, the coefficient, then the private exponent.
				this.modulus = esypxj.jaedvp(reader, fullLength);
				this.prime1 = esypxj.jaedvp(reader, halfLength);
				this.prime2 = esypxj.jaedvp(reader, halfLength);
				this.exponent1 = esypxj.jaedvp(reader, halfLength);
				this.exponent2 = esypxj.jaedvp(reader, halfLength);
				this.coefficient = esypxj.jaedvp(reader, halfLength);
				this.privateExponent = esypxj.jaedvp(reader, fullLength);
			}
			catch (IOException innerException)
			{
				// Only IOException is wrapped here, which includes a blob that ends too early.
				// Other exceptions pass through unchanged.
				throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(109371), esyylg.vnctql(1739)), innerException);
			}
		}

		public RSA CreateRsa()
		{
			RSAParameters parameters = default(RSAParameters);
			parameters.Q = this.prime2;
			parameters.DP = this.exponent1;
			parameters.P = this.prime1;
			parameters.DQ = this.exponent2;
			parameters.D = this.privateExponent;
			parameters.InverseQ = this.coefficient;
			parameters.Modulus = this.modulus;
			parameters.Exponent = this.publicExponent;
			// The caller owns the returned RSA and must dispose it.
			RSA rsa = RSA.Create();
			try
			{
				// If the import fails, the new instance is disposed before rethrowing so it is not
				// left open.
				rsa.ImportParameters(parameters);
			}
			catch
			{
				((IDisposable)rsa).Dispose();
				throw;
			}
			return rsa;
		}

		private byte[] keyBlob;

		private byte[] publicExponent;

		private byte[] modulus;

		private byte[] prime1;

		private byte[] prime2;

		private byte[] exponent1;

		private byte[] exponent2;

		private byte[] coefficient;

		private byte[] privateExponent;

		/// <summary>
		/// Holds the cached dynamic call sites for FromFile, kept apart from those used by
		/// FromBytes.
		/// </summary>
		private static class FileCallSites
		{
			public static CallSite<Func<CallSite, object, bool, object>> InvokeSite;

			public static CallSite<Func<CallSite, object, RSAParameters>> ConvertSite;
		}

		private static class BytesCallSites
		{
			public static CallSite<Func<CallSite, object, bool, object>> InvokeSite;

			public static CallSite<Func<CallSite, object, RSAParameters>> ConvertSite;
		}
	}
}
