/*
 * Password-based handling of encoded key information. dqupqf writes and parses key-info records,
 * generates new ones from its dquppu parameters and random source, unwraps an encrypted key after
 * checking its embedded salt, and checks a password against expected bytes. dqupqd runs the same
 * password check but derives its dquppu from the password. dqupqg returns fixed bytes through the
 * dqupym interface. Because jppxsi replaces the shared parameters field, later calls use the
 * parameters named by the last parsed record.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class dqupqd
	{
		public dqupqd()
		{
		}

		/// <summary>
		/// The password bytes do two jobs here: dquppv.vmhyrj picks the parameters from them, and
		/// yxmbix.ovwvkr turns them into the key for dquqab. A mismatch comes back as false from
		/// qvxccr rather than as an exception.
		/// </summary>
		public bool spkolc(string password, byte[] encrypted, byte[] expected)
		{
			byte[] pbekdzkeyBytes = new dqupuy().qqwldd(password);
			dquppu pbesParams = dquppv.vmhyrj(pbekdzkeyBytes);
			dquqab skeySpec = new dquqab(pbesParams.yxmbix.ovwvkr(pbekdzkeyBytes), pbesParams.yxmbiy);
			dqupzn decipher = new dqupzn();
			decipher.qvxccp(false, skeySpec);

			dquqap bIn = new dquqap();
			bIn.xcyrcl(encrypted, dquyjj.rdaihh(0), encrypted.Length);

			byte[] obuf = new byte[dquyjj.rdaihh(55)];
			bIn.yeptlu(obuf, dquyjj.rdaihh(0));

			return decipher.qvxccr(obuf, new dqupwk(new dqupuy().qqwldd(pbesParams.yxmbiz)), new dqupwk(expected));
		}
	}

	internal sealed class dqupqf
	{
		private dqupym random;
		/// <summary>
		/// Set by the constructor and replaced by jppxsi. The yxmbiw, yxmbix, yxmbiy and yxmbiz
		/// members are read from it by the other methods.
		/// </summary>
		private dquppu parameters;

		public dquppu oabewv
		{
			get
			{
				return parameters;
			}
		}

		public dqupqf(dquppu pbesParameters)
		{
			random = new dqupym();
			parameters = pbesParameters;
		}

		/// <summary>
		/// Layout: an Int16 type, then an Int32 length and the bytes of jthovj, then a length and
		/// the bytes of jthovk only when jthovk is non-empty. For example, a 3-byte jthovj with no
		/// jthovk gives 2 + 4 + 3 = 9 bytes.
		/// </summary>
		public byte[] jppxsh(dqupqe keyInfo)
		{
			using (BinaryWriter bw = new BinaryWriter(new MemoryStream()))
			{
				byte[] encSalt;

				bw.Write((short)parameters.yxmbiv);

				dqupuy strHelper = new dqupuy();

				byte[] strBuf = strHelper.qqwldd(keyInfo.jthovj);

				bw.Write(strBuf.Length);
				bw.Write(strBuf);

				if (!String.IsNullOrEmpty(keyInfo.jthovk))
				{
					encSalt = strHelper.qqwldd(keyInfo.jthovk);

					bw.Write(encSalt.Length);
					bw.Write(encSalt);
				}

				return ((MemoryStream)bw.BaseStream).ToArray();
			}
		}

		public dqupqe jppxsi(byte[] data)
		{
			dqupqe keyEncryptionKeyInfo = new dqupqe();

			using (BinaryReader br = new BinaryReader(new MemoryStream(data)))
			{
				dqupqb type = (dqupqb)br.ReadInt16();

				// After this line, this instance uses the parameters that the record names instead
				// of those passed to the constructor.
				parameters = dquppv.vmhyri(type);

				dqupuy strHelper = new dqupuy();

				int strLen = br.ReadInt32();
				byte[] strBuf = new byte[strLen];
				br.Read(strBuf, dquyjj.rdaihh(0), strLen);
				keyEncryptionKeyInfo.jthovj = strHelper.qqwlde(strBuf);

				// The optional jthovk field is detected only by leftover bytes. In the 9-byte case
				// the position reaches 9, so jthovk stays unset.
				if (br.BaseStream.Position < data.Length)
				{
					int encSaltLen = br.ReadInt32();
					byte[] encSaltBuf = new byte[encSaltLen];
					br.Read(encSaltBuf, dquyjj.rdaihh(0), encSaltLen);
					keyEncryptionKeyInfo.jthovk = strHelper.qqwlde(encSaltBuf);
				}
			}

			return keyEncryptionKeyInfo;
		}

		/// <summary>
		/// The casts of bcilxe and bcilxd throw InvalidCastException if those members hold other
		/// types.
		/// </summary>
		public dqupqe jppxsj()
		{
			dquqag pbesParams = new dquqag();
			dqupzy pbeParams = new dqupzy(parameters.yxmbiy, random);

			pbesParams.shawxt(pbeParams);

			dqupyo pbesInfo = pbesParams.shawxu();

			dqupqe keyEncryptionKeyInfo = new dqupqe();

			dqupuy strHelper = new dqupuy();

			keyEncryptionKeyInfo.jthovk = strHelper.qqwlde(((dquqaa)pbesInfo.bcilxe).iomexi.oqgajq());

			keyEncryptionKeyInfo.jthovj = strHelper.qqwlde(((dquqab)pbesInfo.bcilxd).nqdgny.xnpjnh());

			return keyEncryptionKeyInfo;
		}

		public byte[] jppxsk(string password, byte[] encryptedKey)
		{
			if (password == null)
				throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(68508), dquyjj.rdaihh(1284)));

			if (password.Length <= dquyjj.rdaihh(0))
				throw new System.ArgumentException(dquqez.aijqhi(dquyji.rdaihe(68508), dquyjj.rdaihh(1284)));

			dqupuy strHelper = new dqupuy();

			dquqaa pbeSpec = new dquqaa(new dqupwk(strHelper.qqwldd(password)), parameters.yxmbiy);

			// Wrapping yxmbiw in dqupqg means every byte the cipher asks for from this source is a
			// byte of yxmbiw.
			dqupym ivParam = dqupqg.jhoduj(parameters.yxmbiw);

			dqupzw sKeySpec = new dqupzw(pbeSpec, ivParam);

			dqupzn decipher = new dqupzn();

			decipher.qvxccp(true, sKeySpec);

			dquqap bIn = new dquqap();

			bIn.xcyrcl(encryptedKey, dquyjj.rdaihh(0), encryptedKey.Length);

			byte[] obuf = new byte[dquyjj.rdaihh(55)];

			bIn.yeptlu(obuf, dquyjj.rdaihh(0));

			dqupwk[] pwAndSalts = decipher.qvxccq(obuf);

			//
			// Check the salt in the ciphertext. If the salt does not match then the password is incorrect.
			//
			if (strHelper.qqwlde(pwAndSalts[dquyjj.rdaihh(0)].oqgajq()) != parameters.yxmbiz)
				throw new System.InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(68543), dquyjj.rdaihh(830)));

			return pwAndSalts[dquyjj.rdaihh(1)].oqgajq();
		}

		/// <summary>
		/// This follows the same path as spkolc. The differences are that the key comes from the
		/// stored parameters and that null or empty arguments throw before any cipher work starts.
		/// </summary>
		public bool jppxsl(string password, byte[] encrypted, byte[] expected)
		{
			if (password == null)
				throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(68547), dquyjj.rdaihh(1287)));

			if (password.Length <= dquyjj.rdaihh(0))
				throw new System.ArgumentException(dquqez.aijqhi(dquyji.rdaihe(68547), dquyjj.rdaihh(1287)));

			if (encrypted == null)
				throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(68591), dquyjj.rdaihh(806)));

			if (expected == null)
				throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(70680), dquyjj.rdaihh(1288)));


			dqupuy strHelper = new dqupuy();

			dquqab skeySpec = new dquqab(parameters.yxmbix.ovwvkr(strHelper.qqwldd(password)), parameters.yxmbiy);

			dqupzn decipher = new dqupzn();

			decipher.qvxccp(false, skeySpec);

			dquqap bIn = new dquqap();

			bIn.xcyrcl(encrypted, dquyjj.rdaihh(0), encrypted.Length);

			byte[] obuf = new byte[dquyjj.rdaihh(55)];

			bIn.yeptlu(obuf, dquyjj.rdaihh(0));

			return decipher.qvxccr(obuf, new dqupwk(strHelper.qqwldd(parameters.yxmbiz)), new dqupwk(expected));
		}
	}

	internal sealed class dqupqg : dqupym
	{
		private byte[] data;
		private int position;

		private dqupqg(byte[] bytes)
		{
			data = bytes;
		}

		/// <summary>
		/// Joins the arrays in order into one buffer. For example, {1,2} and {3} give {1,2,3}.
		/// </summary>
		public static dqupqg jhoduj(params byte[][] arrays)
		{
			byte[] buf;
			using (MemoryStream bOut = new MemoryStream())
			{
				for (int i = 0; i != arrays.Length; i++)
				{
					try
					{
						buf = arrays[i];

						bOut.Write(buf, 0, buf.Length);
					}
					catch (IOException)
					{
						throw new System.ArgumentException(dquqez.aijqhi(dquyji.rdaihe(70660), dquyjj.rdaihh(1289)));
					}
				}

				return new dqupqg(bOut.ToArray());
			}
		}

		/// <summary>
		/// Each call moves the shared cursor forward. With {1,2,3}, a 2-byte request returns {1,2}
		/// and the next 1-byte request returns {3}. Reading past the end makes Array.Copy throw
		/// ArgumentException.
		/// </summary>
		public override void NextBytes(byte[] buf)
		{
			Array.Copy(data, position, buf, dquyjj.rdaihh(0), buf.Length);
			position += buf.Length;
		}

		public override void NextBytes(byte[] buf, int off, int len)
		{
			Array.Copy(data, position, buf, off, len);
			position += len;
		}
	}
}
