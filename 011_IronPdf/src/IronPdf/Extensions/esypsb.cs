/*
 * Generates, stores, signs with and verifies key pairs kept as strings, using the esyprq
 * parameters held by the instance. vtvlma puts the generated public key in mrshss and the private
 * key in mrshst. vtvlly writes them as a key type followed by length-prefixed byte blocks, and
 * vtvllz reads that layout back. vtvlmb returns only the second signature component, and vtvlmc
 * rebuilds the first from teggvl.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class esypsb
	{
		/// <summary>
		/// Fresh random source, used only by vtvlma; vtvlmb uses a fixed byte source instead.
		/// </summary>
		private esyqai random;
		private esyprq parameters;

		public esyprq agktrn
		{
			get
			{
				return parameters;
			}
		}

		public esypsb(esyprq keyParameters)
		{
			random = new esyqai();
			parameters = keyParameters;
		}

		public byte[] vtvlly(esypsa keyPair)
		{
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(memoryStream);
			try
			{
				// Layout is an Int16 key type, an Int32 length and the first key's bytes, then
				// optionally the same for the second key; a 33-byte first key alone gives 2 + 4 +
				// 33 = 39 bytes.
				binaryWriter.Write((short)parameters.teggvh);
				esypwu hex = new esypwu();
				byte[] firstKey = hex.spafyc(keyPair.mrshss);
				binaryWriter.Write(firstKey.Length);
				binaryWriter.Write(firstKey);
				// The second block is left out when mrshst is null or empty, and vtvllz detects
				// this because no bytes remain.
				if (!string.IsNullOrEmpty(keyPair.mrshst))
				{
					byte[] secondKey = hex.spafyc(keyPair.mrshst);
					binaryWriter.Write(secondKey.Length);
					binaryWriter.Write(secondKey);
				}
			}
			finally
			{
				// Disposing the writer closes the stream, but MemoryStream.ToArray still returns
				// its contents afterwards.
				using (binaryWriter)
				{
				}
			}
			return memoryStream.ToArray();
		}

		public esypsa vtvllz(byte[] data)
		{
			esypsa result = default(esypsa);
			System.IO.MemoryStream input = new System.IO.MemoryStream(data);
			System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(input);
			try
			{
				esyprx keyType = (esyprx)binaryReader.ReadInt16();
				// Replaces the instance parameters, so later signing and verifying follow the key
				// type read here.
				parameters = esyprr.eloomz(keyType);
				esypwu hex = new esypwu();
				int firstLength = binaryReader.ReadInt32();
				byte[] firstKey = new byte[firstLength];
				binaryReader.Read(firstKey, 0, firstLength);
				result.mrshss = hex.spafyd(firstKey);
				// With no bytes left after the first block, mrshst keeps its default value.
				if (input.Position < data.Length)
				{
					int secondLength = binaryReader.ReadInt32();
					byte[] secondKey = new byte[secondLength];
					binaryReader.Read(secondKey, 0, secondLength);
					result.mrshst = hex.spafyd(secondKey);
				}
			}
			finally
			{
				using (binaryReader)
				{
				}
			}
			return result;
		}

		public esypsa vtvlma()
		{
			esyqcc generator = new esyqcc();
			esyqbu generationParameters = new esyqbu(parameters.teggvk, random);
			generator.tpqagd(generationParameters);
			esyqak keyPair = generator.tpqage();
			esypsa result;
			result = default(esypsa);
			esypwu hex = new esypwu();
			esyqbw privateKey = (esyqbw)keyPair.yfqkol;
			result.mrshst = hex.spafyd(privateKey.euxgus.fokoll());
			esyqbx publicKey = (esyqbx)keyPair.yfqkok;
			result.mrshss = hex.spafyd(publicKey.tdnhxd.rfxsbn());
			return result;
		}

		public byte[] vtvlmb(string privateKeyHex, byte[] data)
		{
			if (privateKeyHex == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(92194), esyylg.vnctql(1269)));
			}
			if (privateKeyHex.Length == 0)
			{
				throw new ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(92194), esyylg.vnctql(1269)));
			}
			esypwu hex = new esypwu();
			esyqbw privateKey = new esyqbw(new esypyg(hex.spafyc(privateKeyHex)), parameters.teggvk);
			byte[][] seedParts = new byte[1][];
			seedParts[0] = parameters.teggvi;
			// The signer draws its random input from the fixed bytes of teggvi, so that input is
			// the same on every call with these parameters.
			esyqai fixedRandom = esypsc.mxvrlp(seedParts);
			esyqbs signingParameters = new esyqbs(privateKey, fixedRandom);
			esyqbj signer = new esyqbj();
			signer.klwogp(true, signingParameters);
			esyqcl digest = new esyqcl();
			digest.tlfyox(data, 0, data.Length);
			byte[] hash = new byte[esyylg.vnctql(46)];
			digest.ucuuuc(hash, 0);
			esypyg[] signature = signer.klwogq(hash);
			// A mismatch throws, because vtvlmc never receives the first component and takes it
			// from teggvl instead.
			if (hex.spafyd(signature[0].fokoll()) != parameters.teggvl)
			{
				throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(92609), esyylg.vnctql(816)));
			}
			return signature[1].fokoll();
		}

		public bool vtvlmc(string publicKeyHex, byte[] data, byte[] signature)
		{
			if (publicKeyHex == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(92573), esyylg.vnctql(1272)));
			}
			if (publicKeyHex.Length == 0)
			{
				throw new ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(92573), esyylg.vnctql(1272)));
			}
			if (data == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(92593), esyylg.vnctql(792)));
			}
			if (signature == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(92582), esyylg.vnctql(1273)));
			}
			esypwu hex = new esypwu();
			esyqbx publicKey = new esyqbx(parameters.teggvj.owfasb(hex.spafyc(publicKeyHex)), parameters.teggvk);
			esyqbj verifier = new esyqbj();
			verifier.klwogp(false, publicKey);
			esyqcl digest = new esyqcl();
			digest.tlfyox(data, 0, data.Length);
			byte[] hash = new byte[esyylg.vnctql(46)];
			digest.ucuuuc(hash, 0);
			// The first component comes from teggvl and the caller's bytes act as the second,
			// matching what vtvlmb returns.
			return verifier.klwogr(hash, new esypyg(hex.spafyc(parameters.teggvl)), new esypyg(signature));
		}
	}
}
