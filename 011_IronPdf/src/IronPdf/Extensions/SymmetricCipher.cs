/*
 * Encrypts and decrypts strings and byte arrays with a key supplied on each call. Text is
 * converted to UTF-8 bytes before encryption and back after decryption, while ciphertext travels
 * as Base64 or through a caller-given fvduxg encoder. Every public method goes through Process,
 * which builds a new cipher object from the shared engine and padding, initializes it with the
 * direction and key, then runs the data through it.
 */
using System;
using System.Security.Cryptography;
namespace IronPdf.Extensions {
	internal sealed class SymmetricCipher {
		private readonly System.Text.Encoding encoding;
		private readonly fvdvba engine;
		private fvdvcj cipher;
		private fvdvci padding;
		public SymmetricCipher() {
			engine = new fvdvcn();
			padding = new fvdvck();
			encoding = System.Text.Encoding.UTF8;
		}
		public string EncryptToBase64(string text, byte[] key) {
			byte[] a = Process(fvedlp.igfdbs(1) != 0, encoding.GetBytes(text), key);
			return Convert.ToBase64String(a);
		}
		public string Encrypt(string text, byte[] key, fvduxg encoder) {
			byte[] a = encoding.GetBytes(text);
			byte[] b = Process(fvedlp.igfdbs(1) != 0, a, key);
			return encoder.uovwsa(b);
		}
		public byte[] Encrypt(byte[] data, byte[] key) {
			byte[] a = Process(fvedlp.igfdbs(1) != 0, data, key);
			return a;
		}
		public string DecryptFromBase64(string text, byte[] key) {
			byte[] a = Process(fvedlp.igfdbs(0) != 0, Convert.FromBase64String(text), key);
			string b = encoding.GetString(a, fvedlp.igfdbs(0), a.Length);
			return b;
		}
		public string Decrypt(string text, byte[] key, fvduxg encoder) {
			byte[] a = encoder.uovwrz(text);
			byte[] b = Process(fvedlp.igfdbs(0) != 0, a, key);
			string c = encoding.GetString(b, fvedlp.igfdbs(0), b.Length);
			return c;
		}
		private byte[] Process(bool forEncryption, byte[] data, byte[] key) {
			try {
				cipher = padding == null ? new fvdvcj(engine) : new fvdvcj(engine, padding);
				byte[] b;
				cipher.royeyr(forEncryption, new fvdvby(key));
				b = cipher.royezb(data);
				return b;
			} catch (fvdvax a) {
				throw new InvalidOperationException(a.Message);
			}
		}
	}
}
