using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds an RSA key pair or a public key and signs, verifies, imports and exports with it.
	/// </summary>
	internal sealed partial class fvdusp :
    fvdutw,
    fvdutg,
    fvdutx,
    fvduso,
    fvdutv
	{
		private int keySize;
		private fvdusp.npcflg keys;

		public bool vlfjur
		{
			get { return true; }
		}

		/// <summary>
		/// Gets or sets the number of bits in the key.
		/// </summary>
		/// <exception cref="T:System.ArgumentOutOfRangeException">
		/// The value is negative.
		/// </exception>
		public int vlfjus
		{
			get { return keySize; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(95587), fvedlp.igfdbs(1370)));
				}
				keySize = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the public key is written when the instance is serialized.
		/// </summary>
		public bool vlfjuq { get; set; }

		/// <summary>
		/// Gets a value indicating whether a public key is present.
		/// </summary>
		public bool vlfjut
		{
			get { return keys != null && keys.cxylcz != null; }
		}

		/// <summary>
		/// Gets a value indicating whether a private key is present.
		/// </summary>
		public bool vlfjuu
		{
			get { return keys != null && keys.cxylda != null; }
		}

		/// <summary>
		/// Gets or sets the encoded key; the private key if present, otherwise the public key.
		/// </summary>
		/// <exception cref="T:System.ArgumentException">
		/// The byte array does not hold a valid key.
		/// </exception>
		/// <exception cref="T:System.ArgumentNullException">
		/// The value is <see langword="null"/>.
		/// </exception>
		/// <exception cref="T:System.InvalidOperationException">
		/// No key is present.
		/// </exception>
		public byte[] vlfjuw
		{
			get { return ExportAvailableKey(); }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95603), fvedlp.igfdbs(1371)));
				}
				try
				{
					ImportKey(value);
				}
				catch (Exception)
				{
					throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(95546), fvedlp.igfdbs(1372)));
				}
			}
		}

		/// <summary>
		/// Gets or sets the key as a <see cref="T:System.Security.Cryptography.RSA"/> object.
		/// </summary>
		public RSA vlfjux
		{
			get { return mujiye(); }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95484), fvedlp.igfdbs(1110)));
				}
				mujiyd(value);
			}
		}

		/// <summary>
		/// Creates an instance from a Base64 encoded key.
		/// </summary>
		public static fvdusp mujixr(string anc)
		{
			fvdusp rsa = new fvdusp();
			rsa.mujiyc(anc);
			return rsa;
		}

		/// <summary>
		/// Creates an instance holding the public key read from the given bytes.
		/// </summary>
		public static fvdusp mujixs(byte[] @and)
		{
			if (@and == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95418), fvedlp.igfdbs(1373)));
			}

			// Only the two values read by the reader are used, each as a positive big integer. The
			// resulting instance can verify but cannot sign.
			fvduxa reader = new fvduxa(@and);
			fvdvca publicKey = new fvdvca(false,
			new fvduyq(1, reader.jaaleh),
			new fvduyq(1, reader.jaalei));
			return new fvdusp(new fvdusp.npcflg(publicKey));
		}

		/// <summary>
		/// Creates an instance from encoded key bytes, optionally protected by a password.
		/// </summary>
		public static fvdusp mujixt(byte[] ane, string anf = null)
		{
			if (ane == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95382), fvedlp.igfdbs(1374)));
			}

			fvduxb reader = fvduxb.dxhlev(ane, anf);
			return new fvdusp(reader.dxhlfa());
		}

		/// <summary>
		/// Initializes a new instance from the given RSA key.
		/// </summary>
		public fvdusp(RSA ang)
		{
			mujiyd(ang);
		}

		/// <summary>
		/// Initializes a new instance from the given RSA key.
		/// </summary>
		public fvdusp(RSA anh, bool ani)
		{
			vlfjuq = ani;
			mujiyd(anh);
		}

		/// <summary>
		/// Initializes a new instance with the given key size.
		/// </summary>
		public fvdusp(int anj)
		{
			if (anj < 0)
			{
				throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(95336), fvedlp.igfdbs(1375)));
			}
			// The size is only stored here. No key exists until mujixu is called.
			keySize = anj;
			vlfjuq = true;
		}

		/// <summary>
		/// Initializes a new instance with a key of the default size.
		/// </summary>
		public fvdusp() : this(fvedlp.igfdbs(62))
		{
		}

		internal fvdusp(fvdusp.npcflg ank)
		{
			if (ank == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95298), fvedlp.igfdbs(1376)));
			}
			keys = ank;
			// The key size is derived from the modulus, so the value passed in cannot disagree
			// with it.
			keySize = ank.swpooc();
		}

		/// <summary>
		/// Generates a new key pair of the current key size.
		/// </summary>
		public void mujixu()
		{
			fvdvcl generator = new fvdvcl();
			// keySize is used as given. The setter only rejects negative values, so any size the
			// generator refuses fails inside it.
			fvdvbz parameters = new fvdvbz(fvduyq.uglquz(fvedlp.igfdbs(3)), new fvdvas(), keySize, fvedlp.igfdbs(89));
			generator.pdpkys(parameters);
			keys = new fvdusp.npcflg(generator.pdpkyt());
		}

		/// <summary>
		/// Signs the given data with the private key.
		/// </summary>
		public byte[] quhceb(byte[] cace)
		{
			if (cace == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95323), fvedlp.igfdbs(1378)));
			}
			// Signing needs the private half. An instance built from a public key alone throws
			// here.
			if (keys == null || keys.cxylda == null)
			{
				throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(95270), fvedlp.igfdbs(1379)));
			}

			fvdvbs signer = new fvdvbs(new fvdvcv());
			// true selects signing with the private key. Verification passes false with the public
			// key.
			signer.jkbgsv(true, keys.cxylda);
			signer.jkbgsx(cace, 0, cace.Length);
			return signer.jkbgsy();
		}

		/// <summary>
		/// Verifies a signature over the given data with the public key.
		/// </summary>
		public bool quhcec(byte[] cacj, byte[] cack)
		{
			if (cacj == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95104), fvedlp.igfdbs(1066)));
			}
			if (cack == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95123), fvedlp.igfdbs(1380)));
			}
			// Verifying needs only the public half, which every import path sets.
			if (keys == null || keys.cxylcz == null)
			{
				throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(95087), fvedlp.igfdbs(1381)));
			}

			fvdvbs verifier = new fvdvbs(new fvdvcv());
			verifier.jkbgsv(false, keys.cxylcz);
			verifier.jkbgsx(cacj, 0, cacj.Length);
			return verifier.jkbgsz(cack);
		}

		void fvdutg.xhmgan(object cacq)
		{
			if (cacq is XmlReader)
			{
				mujixw((XmlReader)cacq);
			}
			else if (cacq is BinaryReader)
			{
				ReadFromBinary((BinaryReader)cacq);
			}
		}

		private void ReadFromBinary(BinaryReader reader)
		{
			// A length of zero or less means no key was written, so the stored key is left
			// unchanged. This matches WriteToBinary, which writes 0 when vlfjuq is false.
			int length = reader.ReadInt32();
			if (length > 0)
			{
				byte[] data = reader.ReadBytes(length);
				ImportPublicKey(data);
			}
		}

		void fvdutg.xhmgao(object cacy)
		{
			if (cacy is XmlWriter)
			{
				WriteToXml((XmlWriter)cacy);
			}
			else if (cacy is BinaryWriter)
			{
				WriteToBinary((BinaryWriter)cacy);
			}
		}

		private void WriteToBinary(BinaryWriter writer)
		{
			// Binary output is a 32-bit length followed by the public key bytes. The private key
			// is never serialized here.
			if (vlfjuq)
			{
				byte[] data = ExportKey(true);
				writer.Write(data.Length);
				writer.Write(data);
			}
			else
			{
				writer.Write(0);
			}
		}

		private void WriteToXml(XmlWriter writer)
		{
			// When vlfjuq is false no element is written at all, so a reader must treat the
			// element as optional.
			if (vlfjuq)
			{
				byte[] data = ExportKey(true);
				writer.WriteElementString(fvdvhf.lgbvvv(fvedlo.igfdbp(94932), fvedlp.igfdbs(1383)), Convert.ToBase64String(data));
			}
		}

		/// <summary>
		/// Writes the key in PEM format to the given file.
		/// </summary>
		public void mujixz(string anp, bool anq)
		{
			if (anp == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94894), fvedlp.igfdbs(1384)));
			}
			if (anp.Length == 0)
			{
				throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(94905), fvedlp.igfdbs(1385)));
			}

			using (StreamWriter writer = new StreamWriter(anp))
			{
				WritePem(writer, anq);
			}
		}

		/// <summary>
		/// Writes the key in PEM format to the given stream.
		/// </summary>
		public void wxiyeg(Stream cadh, bool cadi)
		{
			if (cadh == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94789), fvedlp.igfdbs(1386)));
			}

			// Disposing the StreamWriter also closes the caller's stream.
			using (StreamWriter writer = new StreamWriter(cadh))
			{
				WritePem(writer, cadi);
			}
		}

		private void WritePem(TextWriter writer, bool publicOnly)
		{
			// keys is not checked here. With no key loaded, or with publicOnly false and no
			// private key, the null is passed on to the PEM writer.
			fvdvac pemWriter = new fvdvac(writer);
			if (publicOnly)
			{
				pemWriter.qsqhhv(new fvduui(keys.cxylcz));
			}
			else
			{
				pemWriter.qsqhhv(new fvduui(keys.cxylda));
			}
		}

		/// <summary>
		/// Returns the encoded key as a Base64 string.
		/// </summary>
		public string mujiyb(bool ant)
		{
			return Convert.ToBase64String(ExportKey(ant));
		}

		/// <summary>
		/// Loads the key from a Base64 string.
		/// </summary>
		public void mujiyc(string anu)
		{
			if (anu == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94810), fvedlp.igfdbs(894)));
			}

			try
			{
				byte[] data = Convert.FromBase64String(anu);
				ImportKey(data);
			}
			catch (Exception)
			{
				throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(94767), fvedlp.igfdbs(1387)));
			}
		}

		/// <summary>
		/// Loads the key from the given RSA object; only the public key is taken when the private key cannot be read.
		/// </summary>
		public void mujiyd(RSA anv)
		{
			if (anv == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94750), fvedlp.igfdbs(1388)));
			}

			try
			{
				keys = new fvdusp.npcflg(fvdvao.ikjbnn(anv));
			}
			catch (CryptographicException)
			{
				keys = new fvdusp.npcflg(fvdvao.ikjbnp(anv));
			}
			// The key size is taken from the RSA object, not recomputed from the modulus as the
			// other import paths do.
			keySize = anv.KeySize;
		}

		/// <summary>
		/// Returns the key as an RSA object.
		/// </summary>
		public RSA mujiye()
		{
			EnsureKey();
			if (keys.cxylda != null)
			{
				return fvdvao.ikjbns(keys.cxylda);
			}
			return fvdvao.ikjbnr(keys.cxylcz);
		}

		/// <summary>
		/// Creates an instance from a key in text form, optionally protected by a password.
		/// </summary>
		public static fvdusp mujiyf(string anw, string anx = null)
		{
			if (anw == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94692), fvedlp.igfdbs(533)));
			}

			fvduxb reader = fvduxb.dxhleu(anw, anx);
			return new fvdusp(reader.dxhlfa());
		}

		/// <summary>
		/// Creates an instance from a key in text form, or returns null when none is found.
		/// </summary>
		public static fvdusp mujiyg(string any)
		{
			if (any == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94718), fvedlp.igfdbs(1389)));
			}

			// A null reader means no key was found in the text. This is reported as a null result
			// rather than as an exception.
			fvduxb reader = fvduxb.dxhlet(any, null, null);
			if (reader == null)
			{
				return null;
			}
			return new fvdusp(reader.dxhlfa());
		}

		private void ImportKey(byte[] data)
		{
			try
			{
				ImportPrivateKey(data);
			}
			catch (Exception)
			{
				ImportPublicKey(data);
			}
		}

		private void ImportPublicKey(byte[] data)
		{
			fvdvca publicKey = (fvdvca)fvdvaq.vhrvye(data);
			keys = new fvdusp.npcflg(publicKey);
			keySize = keys.swpooc();
		}

		private void ImportPrivateKey(byte[] data)
		{
			fvdvdk sequence = (fvdvdk)fvdvdf.ylcrot(data);
			// The decoded sequence must have exactly the expected element count. Any other count
			// throws here, which makes ImportKey fall back to reading the bytes as a public key.
			if (sequence.lkrpaw != fvedlp.igfdbs(31))
			{
				throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(94682), fvedlp.igfdbs(1390)));
			}

			fvdvgv structure = new fvdvgv(sequence);
			// The public half is built from the same two leading fields as the private key, so the
			// pair always matches.
			fvdvca publicKey = new fvdvca(false, structure.ossgjq, structure.ossgjr);
			fvdvcb privateKey = new fvdvcb(structure.ossgjq, structure.ossgjr, structure.ossgjs, structure.ossgjt, structure.ossgju, structure.ossgjv, structure.ossgjw, structure.ossgjx);
			keys = new fvdusp.npcflg(new fvdvau(publicKey, privateKey));
			keySize = keys.swpooc();
		}

		private void EnsureKey()
		{
			// Every path that sets keys also sets the public half, so this check stands for "any
			// key loaded".
			if (keys == null || keys.cxylcz == null)
			{
				throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(94608), fvedlp.igfdbs(1391)));
			}
		}

		private byte[] ExportKey(bool publicOnly)
		{
			if (publicOnly)
			{
				EnsureKey();
				return fvduzp.prfxro(keys.cxylcz).sebbfq();
			}
			if (keys.cxylda == null)
			{
				throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(94582), fvedlp.igfdbs(1392)));
			}
			fvdvgu privateKeyInfo = fvdvaj.aegmnp(keys.cxylda);
			return privateKeyInfo.csanbk.sebbfo();
		}

		private byte[] ExportAvailableKey()
		{
			// This prefers the private encoding whenever a private key is present. The vlfjuw
			// setter reads either form back through ImportKey.
			EnsureKey();
			if (keys.cxylda == null)
			{
				return fvduzp.prfxro(keys.cxylcz).sebbfq();
			}
			fvdvgu privateKeyInfo = fvdvaj.aegmnp(keys.cxylda);
			return privateKeyInfo.csanbk.sebbfo();
		}

		internal sealed class npcflg
		{
			public fvdvca cxylcz;
			public fvdvcb cxylda;

			/// <summary>
			/// The pair's members are cast without checks, so a pair holding non-RSA keys throws
			/// InvalidCastException here.
			/// </summary>
			public npcflg(fvdvau aod)
			{
				cxylda = (fvdvcb)aod.vqujnl;
				cxylcz = (fvdvca)aod.vqujnk;
			}

			public npcflg(fvdvcb aoe)
			{
				// The public key is rebuilt from the private key's first two values, so a
				// private-only key still yields a usable public half.
				cxylcz = new fvdvca(false, aoe.orkydy, aoe.cesmrn);
				cxylda = aoe;
			}

			public npcflg(fvdvca aof)
			{
				cxylcz = aof;
			}

			/// <summary>
			/// The private modulus is preferred over the public one. If neither half is set,
			/// modulus stays null and the final line throws NullReferenceException.
			/// </summary>
			public int swpooc()
			{
				fvduyq modulus = null;
				if (cxylda != null)
				{
					modulus = cxylda.orkydy;
				}
				else if (cxylcz != null)
				{
					modulus = cxylcz.orkydy;
				}
				return modulus.fxmmde;
			}
		}
	}
}
