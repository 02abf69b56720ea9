/*
 * Holds two byte arrays, exposed as ngiglp and ngiglq, along with two uint header fields, and
 * converts between them and one binary layout. The data constructor parses that layout through
 * Read. rmoryd rebuilds it from the stored fields via rmorye, and ToString formats those bytes
 * with dqupvn.ysgbdy, so bytes read in can be written back in the same shape.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class dqupuu
	{
		public byte[] ngiglp
		{
			get
			{
				return modulus;
			}
		}

		public byte[] ngiglq
		{
			get
			{
				return exponent;
			}
		}

		public dqupuu()
		{
		}

		public dqupuu(byte[] data)
		{
			Read(new BinaryReader(new MemoryStream(data)));
		}

		private void Read(BinaryReader reader)
		{
			try
			{
				signatureAlgorithm = reader.ReadUInt32();
				hashAlgorithm = reader.ReadUInt32();
				// Skips the field that rmorye writes as rdaihh(55) plus the length of modulus.
				reader.ReadInt32();
				if (reader.ReadByte() != dquyjj.rdaihh(32))
				{
					throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(118672), dquyjj.rdaihh(1739)));
				}
				if (reader.ReadByte() != dquyjj.rdaihh(2))
				{
					throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(118689), dquyjj.rdaihh(1740)));
				}
				reader.ReadUInt16();
				// Must equal rdaihh(1741), the same value rmorye requires of signatureAlgorithm
				// and writes again at this position.
				if ((int)reader.ReadUInt32() != dquyjj.rdaihh(1741))
				{
					throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(118771), dquyjj.rdaihh(1742)));
				}
				if ((int)reader.ReadUInt32() != dquyjj.rdaihh(1743))
				{
					throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(116756), dquyjj.rdaihh(1744)));
				}
				uint bitLength = reader.ReadUInt32();
				exponent = dqupvn.ysgbea(reader, dquyjj.rdaihh(13));
				// The length is bitLength divided by rdaihh(4), the inverse of rmorye writing
				// modulus.Length times rdaihh(4); any remainder is dropped.
				modulus = dqupvn.ysgbea(reader, (int)(bitLength / (uint)dquyjj.rdaihh(4)));
			}
			catch (IOException ex)
			{
				throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(116831), dquyjj.rdaihh(1745)), ex);
			}
		}

		public byte[] rmoryd()
		{
			return rmorye(signatureAlgorithm, hashAlgorithm, modulus, exponent);
		}

		internal static byte[] rmorye(uint signatureAlgorithm, uint hashAlgorithm, byte[] modulus, byte[] exponent)
		{
			if ((int)signatureAlgorithm != dquyjj.rdaihh(1741))
			{
				throw new ArgumentException(dquqez.aijqhi(dquyji.rdaihe(116838), dquyjj.rdaihh(1746)));
			}
			MemoryStream memoryStream = new MemoryStream();
			BinaryWriter binaryWriter = new BinaryWriter(memoryStream);
			binaryWriter.Write(signatureAlgorithm);
			binaryWriter.Write(hashAlgorithm);
			// Written values mirror Read field for field, including the zero ushort that Read
			// skips.
			binaryWriter.Write(dquyjj.rdaihh(55) + modulus.Length);
			binaryWriter.Write((byte)dquyjj.rdaihh(32));
			binaryWriter.Write((byte)dquyjj.rdaihh(2));
			binaryWriter.Write((ushort)dquyjj.rdaihh(0));
			binaryWriter.Write(signatureAlgorithm);
			binaryWriter.Write((uint)dquyjj.rdaihh(1743));
			binaryWriter.Write(modulus.Length * dquyjj.rdaihh(4));
			dqupvn.ysgbeb(binaryWriter, exponent);
			dqupvn.ysgbeb(binaryWriter, modulus);
			return memoryStream.ToArray();
		}

		public override string ToString()
		{
			return dqupvn.ysgbdy(rmoryd(), dquyjj.rdaihh(0) != 0);
		}

		private uint signatureAlgorithm;

		private uint hashAlgorithm;

		private byte[] modulus;

		private byte[] exponent;
	}
}
