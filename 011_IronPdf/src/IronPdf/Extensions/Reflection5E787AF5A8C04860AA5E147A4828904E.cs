using System;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Writes and reads license blobs and signs or verifies data with the key data it holds.
	/// Deserialize replaces that key data with the set chosen by the blob's version, so later Sign
	/// and Verify calls on the same instance use it.
	/// </summary>
	internal sealed class LicenseSigner
	{
		private xmuugr random;

		private xmutxo keyData;

		public xmutxo KeyData
		{
			get
			{
				return keyData;
			}
		}

		public LicenseSigner(xmutxo keyInfo)
		{
            random = new xmuugr();

			keyData = keyInfo;
		}

		public byte[] Serialize(xmuuda license)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				using (BinaryWriter writer = new BinaryWriter(stream))
				{
					// The layout is a 16-bit version, a 32-bit length with the content bytes, then
					// an optional length with signature bytes. Deserialize reads in this order;
					// for example, 5 content bytes with no signature give 2 + 4 + 5 = 11 bytes.
					writer.Write((short)keyData.naenui);

					xmuude encoder = new xmuude();

					byte[] content = encoder.qdkccu(license.ysdame);
					writer.Write(content.Length);
					writer.Write(content);

					// The signature section is written only when present. Deserialize detects it
					// by bytes left after the content.
					if (!string.IsNullOrEmpty(license.ysdamf))
					{
						byte[] signature = encoder.qdkccu(license.ysdamf);
						writer.Write(signature.Length);
						writer.Write(signature);
					}
				}

				return stream.ToArray();
			}
		}

		public xmuuda Deserialize(byte[] bytes)
		{
            xmuuda license = default(xmuuda);

			MemoryStream stream = new MemoryStream(bytes);

            using (BinaryReader reader = new BinaryReader(stream))
			{
                xmutxv version = (xmutxv)reader.ReadInt16();

				keyData = xmutxp.qflrru(version);

				xmuude encoder = new xmuude();

				int contentLength = reader.ReadInt32();
				byte[] content = new byte[contentLength];
				reader.Read(content, 0, contentLength);
				license.ysdame = encoder.qdkccv(content);

				// Any bytes after the content are read as a signature section.
				if (stream.Position < bytes.Length)
				{
					int signatureLength = reader.ReadInt32();
					byte[] signature = new byte[signatureLength];
					reader.Read(signature, 0, signatureLength);
					license.ysdamf = encoder.qdkccv(signature);
				}
			}

			return license;
		}

		public xmuuda GenerateKeyPair()
		{
			xmuuil generator = new xmuuil();

			xmuuid parameters = new xmuuid(keyData.naenul, random);

			generator.weietg(parameters);

			xmuugt keyPair = generator.weieth();

			xmuuda keys = default(xmuuda);

			xmuude encoder = new xmuude();

			xmuuif privateKey = (xmuuif)keyPair.drconx;
			keys.ysdamf = encoder.qdkccv(privateKey.hdhtdh.mkksdp());

			xmuuig publicKey = (xmuuig)keyPair.drconw;
			keys.ysdame = encoder.qdkccv(publicKey.kvsatr.pjnlhs());

			return keys;
		}

		public byte[] Sign(string privateKey, byte[] data)
		{
			if (privateKey == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1451)));
			}

			if (privateKey.Length == 0)
			{
				throw new ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(1451)));
			}

			xmuude encoder = new xmuude();

			xmuuif keyParameters = new xmuuif(new xmuuep(encoder.qdkccu(privateKey)), keyData.naenul);

			// The random source only replays keyData.naenuj, so signing is repeatable and the
			// first signature part is expected to equal keyData.naenum.
			xmuugr fixedRandom = FixedSecureRandom.Create(new byte[][] { keyData.naenuj });

			xmuuib signingParameters = new xmuuib(keyParameters, fixedRandom);

			xmuuhs signer = new xmuuhs();
			signer.oqvvda(true, signingParameters);

			xmuuiu digest = new xmuuiu();
			digest.xjbbpc(data, 0, data.Length);
			byte[] hash = new byte[xmuzqi.dmgoao(55)];
			digest.xqokkq(hash, 0);

			xmuuep[] signature = signer.oqvvdb(hash);

			// Only the second part is returned. Verify supplies keyData.naenum as the first part,
			// so it must match here.
			if (encoder.qdkccv(signature[0].mkksdp()) != keyData.naenum)
			{
				throw new InvalidOperationException(xmuune.uwuxry(xmuzqi.dmgoao(1452)));
			}

			return signature[1].mkksdp();
		}

		public bool Verify(string publicKey, byte[] data, byte[] signature)
		{
			if (publicKey == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1453)));
			}

			if (publicKey.Length == 0)
			{
				throw new ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(1453)));
			}

			if (data == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1454)));
			}

			if (signature == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1455)));
			}

			xmuude encoder = new xmuude();

			xmuuig keyParameters = new xmuuig(keyData.naenuk.lwlsfs(encoder.qdkccu(publicKey)), keyData.naenul);

			xmuuhs verifier = new xmuuhs();
			verifier.oqvvda(false, keyParameters);

			xmuuiu digest = new xmuuiu();
			digest.xjbbpc(data, 0, data.Length);
			byte[] hash = new byte[xmuzqi.dmgoao(55)];
			digest.xqokkq(hash, 0);

			return verifier.oqvvdc(hash, new xmuuep(encoder.qdkccu(keyData.naenum)), new xmuuep(signature));
		}
	}

	/// <summary>
	/// Replays, in order, the bytes joined by Create. Reading past their end makes Buffer.BlockCopy
	/// throw ArgumentException.
	/// </summary>
	internal sealed class FixedSecureRandom : xmuugr
	{
		private byte[] data;

		private int position;

		private FixedSecureRandom(byte[] bytes)
		{
			data = bytes;
		}

		public static FixedSecureRandom Create(params byte[][] values)
		{
			MemoryStream stream = new MemoryStream();

			for (int index = 0; index != values.Length; index++)
			{
				try
				{
					byte[] value = values[index];
					stream.Write(value, 0, value.Length);
				}
				catch (IOException)
				{
					throw new ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(1478)));
				}
			}

			return new FixedSecureRandom(stream.ToArray());
		}

		public override void NextBytes(byte[] buffer)
		{
            // Advancing position makes each call return the next unused bytes.
            System.Buffer.BlockCopy(data, position, buffer, 0, buffer.Length);
            position += buffer.Length;
		}

		public override void NextBytes(byte[] buffer, int offset, int count)
		{
            System.Buffer.BlockCopy(data, position, buffer, offset, count);
            position += count;
		}
	}
}
