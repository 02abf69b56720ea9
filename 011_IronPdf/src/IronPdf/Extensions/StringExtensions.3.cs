/*
 * Encrypts or decrypts strings through one shared tmkweo instance. Every overload first replaces
 * the caller's key with its HashKey digest, and string keys are UTF-8 encoded before hashing.
 */
namespace IronPdf.Extensions
{
	internal static class StringExtensions
	{
		public static string Encrypt(this string text, string key)
		{
			if (key == null)
			{
				throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(114202), tmless.cilcdv(1628)));
			}
			// Null keys are rejected up front because HashKey reads key.Length. Encrypt(text, "k")
			// and Encrypt(text, UTF-8 bytes of "k") pass the same hashed key to uyhpsj.
			byte[] keyHash = HashKey(System.Text.Encoding.UTF8.GetBytes(key));
			return cipher.uyhpsj(text, keyHash);
		}

		/// <summary>
		/// The options overloads differ only in calling uyhpsk or uyhpsn with the options argument
		/// added.
		/// </summary>
		public static string Encrypt(this string text, string key, tmkwei options)
		{
			if (key == null)
			{
				throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(114227), tmless.cilcdv(1629)));
			}
			byte[] keyHash = HashKey(System.Text.Encoding.UTF8.GetBytes(key));
			return cipher.uyhpsk(text, keyHash, options);
		}

		public static string Decrypt(this string text, string key)
		{
			if (key == null)
			{
				throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(114644), tmless.cilcdv(1630)));
			}
			byte[] keyHash = HashKey(System.Text.Encoding.UTF8.GetBytes(key));
			return cipher.uyhpsm(text, keyHash);
		}

		public static string Decrypt(this string text, string key, tmkwei options)
		{
			if (key == null)
			{
				throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(114637), tmless.cilcdv(684)));
			}
			byte[] keyHash = HashKey(System.Text.Encoding.UTF8.GetBytes(key));
			return cipher.uyhpsn(text, keyHash, options);
		}

		public static string Encrypt(this string text, byte[] key)
		{
			if (key == null)
			{
				throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(114662), tmless.cilcdv(1631)));
			}
			return cipher.uyhpsj(text, HashKey(key));
		}

		public static string Decrypt(this string text, byte[] key)
		{
			if (key == null)
			{
				throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(114591), tmless.cilcdv(1632)));
			}
			return cipher.uyhpsm(text, HashKey(key));
		}

		/// <summary>
		/// Feeds the whole key into a new tmkwek, built with tmless.cilcdv(0), via wrjwqn, then
		/// returns its daqiwy result. A new instance is made for each call.
		/// </summary>
		internal static byte[] HashKey(byte[] key)
		{
			tmkwek hash = new tmkwek(tmless.cilcdv(0));
			hash.wrjwqn(key, tmless.cilcdv(0), key.Length);
			return hash.daqiwy;
		}

		/// <summary>
		/// One cipher instance serves every overload in this class.
		/// </summary>
		private static tmkweo cipher = new tmkweo();
	}
}
