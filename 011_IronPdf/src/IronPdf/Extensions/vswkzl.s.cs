using System;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Keeps one password and lazily builds one encryptor and one decryptor tied to it, each cached
	/// in a field and reused on later calls. Encryption turns UTF-8 text through vswkwt.udvjns,
	/// ciphers it with a key hashed from the password, then encodes the bytes as text. Decryption
	/// runs the mirror steps.
	/// </summary>
	internal sealed class vswkzl : vswkzj, vswkzk
	{
		private sealed class Encryptor : vswkzh
		{
			private string key;

			public Encryptor(string password)
			{
				key = password;
			}

			public string lmebac(string text)
			{
				// Null or empty input returns an empty string before any key or cipher work.
				if (string.IsNullOrEmpty(text))
				{
					return string.Empty;
				}
				// With an empty key the text passes through unchanged, so an empty password gives
				// no encryption.
				if (string.IsNullOrEmpty(key))
				{
					return text;
				}
				byte[] data = vswkwt.udvjns(Encoding.UTF8.GetBytes(text));
				vswlbi cipher = new vswlbi();
				vswldq hash = new vswldq(vswqqf.ymnhmm(0));
				// The key material is the password's UTF-8 bytes fed into vswldq, and its mlxjdq
				// result is passed to the cipher as the key.
				hash.jryrgy(Encoding.UTF8.GetBytes(key), vswqqf.ymnhmm(0), key.Length);
				byte[] encrypted = cipher.nfjgci(data, hash.mlxjdq);
				vswldl encoder = new vswldl();
				return encoder.rvhvbr(encrypted);
			}
		}

		private sealed class Decryptor : vswkzi
		{
			private string key;

			public Decryptor(string password)
			{
				key = password;
			}

			public string kiowvi(string text)
			{
				if (string.IsNullOrEmpty(text))
				{
					return string.Empty;
				}
				vswldl decoder = new vswldl();
				byte[] data = decoder.rvhvbq(text);
				vswlbi cipher = new vswlbi();
				vswldq hash = new vswldq(vswqqf.ymnhmm(0));
				hash.jryrgy(Encoding.UTF8.GetBytes(key), vswqqf.ymnhmm(0), key.Length);
				// The cipher output goes through vswkwt.udvjnt, the call paired with udvjns in
				// Encryptor, before it is decoded as UTF-8.
				byte[] bytes = vswkwt.udvjnt(cipher.nfjgcl(data, hash.mlxjdq));
				return Encoding.UTF8.GetString(bytes);
			}
		}

		private string password;

		private vswkzh encryptor;

		private vswkzi decryptor;

		public vswkzl(string password)
		{
			// A null password is rejected, but an empty one is accepted.
			if (password == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("鞪絤魡뉪鼷黎徯캸厨聥觎薖숋헪燜䧍쏖륤篙쓷蹀", 63491), vswqqf.ymnhmm(817)));
			}
			this.password = password;
		}

		public vswkzh xbooxl()
		{
			// The left side is ymnhmm(1), and the right side is ymnhmm(1) only while no encryptor
			// is cached. If ymnhmm(0) and ymnhmm(1) differ, the first call creates the Encryptor
			// and later calls return that same instance.
			if (vswqqf.ymnhmm(1) == ((encryptor != null) ? vswqqf.ymnhmm(0) : vswqqf.ymnhmm(1)))
			{
				encryptor = new Encryptor(password);
			}
			return encryptor;
		}

		public vswkzi xbooxm()
		{
			if (vswqqf.ymnhmm(1) == ((decryptor != null) ? vswqqf.ymnhmm(0) : vswqqf.ymnhmm(1)))
			{
				decryptor = new Decryptor(password);
			}
			return decryptor;
		}
	}
}
