using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ywnecs
	{
		private ywnegw random;

		private ywndxz settings;

		public ywndxz rkwlqv => settings;

		public ywnecs(ywndxz keySettings)
		{
			random = new ywnegw();
			settings = keySettings;
		}

		public byte[] hirvbd(ywnecr license)
		{
			MemoryStream stream = new MemoryStream();
			using (BinaryWriter writer = new BinaryWriter(stream))
			{
				writer.Write((short)settings.tuqvbm);
				ywnedn encoding = new ywnedn();
				byte[] firstPart = encoding.xciuih(license.noirdk);
				writer.Write(firstPart.Length);
				writer.Write(firstPart);
				if (!string.IsNullOrEmpty(license.noirdl))
				{
					byte[] secondPart = encoding.xciuih(license.noirdl);
					writer.Write(secondPart.Length);
					writer.Write(secondPart);
				}
			}
			return stream.ToArray();
		}

		public ywnecr hirvbe(byte[] data)
		{
			ywnecr result = default(ywnecr);
			MemoryStream stream = new MemoryStream(data);
			using (BinaryReader reader = new BinaryReader(stream))
			{
				ywndxo keyType = (ywndxo)reader.ReadInt16();
				settings = ywndya.higdpp(keyType);
				ywnedn encoding = new ywnedn();
				int firstLength = reader.ReadInt32();
				byte[] firstPart = new byte[firstLength];
				reader.Read(firstPart, ywnjqh.llstbb(0), firstLength);
				result.noirdk = encoding.xciuii(firstPart);
				if (stream.Position < data.Length)
				{
					int secondLength = reader.ReadInt32();
					byte[] secondPart = new byte[secondLength];
					reader.Read(secondPart, ywnjqh.llstbb(0), secondLength);
					result.noirdl = encoding.xciuii(secondPart);
				}
			}
			return result;
		}

		public ywnecr hirvbf()
		{
			ywneiq generator = new ywneiq();
			ywneii parameters = new ywneii(settings.tuqvbp, random);
			generator.tcxaut(parameters);
			ywnegy keyPair = generator.tcxauu();
			ywnecr result = default(ywnecr);
			ywnedn encoding = new ywnedn();
			ywneik privateKey = (ywneik)(object)keyPair.bdbmdr;
			result.noirdl = encoding.xciuii(privateKey.jrqnfb.gcertk());
			ywneil publicKey = (ywneil)(object)keyPair.bdbmdq;
			result.noirdk = encoding.xciuii(publicKey.huauwx.mbqwhj());
			return result;
		}

		public byte[] hirvbg(string privateKeyText, byte[] data)
		{
			if (privateKeyText == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58459), ywnjqh.llstbb(1414)));
			}
			if (privateKeyText.Length == 0)
			{
				throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58459), ywnjqh.llstbb(1414)));
			}
			ywnedn encoding = new ywnedn();
			ywneik privateKey = new ywneik(new ywneeu(encoding.xciuih(privateKeyText)), settings.tuqvbp);
			ywnegw fixedRandom = ywnect.cnonku(settings.tuqvbn);
			ywneig parameters = new ywneig(privateKey, fixedRandom);
			ywnehx signer = new ywnehx();
			signer.siqeyb(ywnjqh.llstbb(1) != 0, parameters);
			ywneiz digest = new ywneiz();
			digest.rmismp(data, ywnjqh.llstbb(0), data.Length);
			byte[] hash = new byte[ywnjqh.llstbb(49)];
			digest.yujqlr(hash, ywnjqh.llstbb(0));
			ywneeu[] signature = signer.siqeyc(hash);
			if (encoding.xciuii(signature[ywnjqh.llstbb(0)].gcertk()) != settings.tuqvbq)
			{
				throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62444), ywnjqh.llstbb(1415)));
			}
			return signature[ywnjqh.llstbb(1)].gcertk();
		}

		public bool hirvbh(string publicKeyText, byte[] data, byte[] signature)
		{
			if (publicKeyText == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61036), ywnjqh.llstbb(1416)));
			}
			if (publicKeyText.Length == 0)
			{
				throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61036), ywnjqh.llstbb(1416)));
			}
			if (data == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58445), ywnjqh.llstbb(1417)));
			}
			if (signature == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63006), ywnjqh.llstbb(1418)));
			}
			ywnedn encoding = new ywnedn();
			ywneil publicKey = new ywneil(settings.tuqvbo.tetpja(encoding.xciuih(publicKeyText)), settings.tuqvbp);
			ywnehx verifier = new ywnehx();
			verifier.siqeyb(ywnjqh.llstbb(0) != 0, publicKey);
			ywneiz digest = new ywneiz();
			digest.rmismp(data, ywnjqh.llstbb(0), data.Length);
			byte[] hash = new byte[ywnjqh.llstbb(49)];
			digest.yujqlr(hash, ywnjqh.llstbb(0));
			return verifier.siqeyd(hash, new ywneeu(encoding.xciuih(settings.tuqvbq)), new ywneeu(signature));
		}
	}

	internal sealed class ywnect : ywnegw
	{
		private byte[] data;

		private int position;

		private ywnect(byte[] bytes)
		{
			data = bytes;
		}

		public static ywnect cnonku(params byte[][] parts)
		{
			MemoryStream memoryStream = new MemoryStream();
			int index = 0;
			while (index != parts.Length)
			{
				try
				{
					byte[] buffer = parts[index];
					memoryStream.Write(buffer, ywnjqh.llstbb(0), buffer.Length);
				}
				catch (IOException)
				{
					throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62215), ywnjqh.llstbb(1419)));
				}
				index += ywnjqh.llstbb(1);
			}
			return new ywnect(memoryStream.ToArray());
		}

		public override void NextBytes(byte[] buf)
		{
			Array.Copy(data, position, buf, ywnjqh.llstbb(0), buf.Length);
			position += buf.Length;
		}

		public override void NextBytes(byte[] buf, int off, int len)
		{
			Array.Copy(data, position, buf, off, len);
			position += len;
		}
	}
}
