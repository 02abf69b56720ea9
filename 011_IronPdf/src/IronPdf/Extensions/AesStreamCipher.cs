/*
 * Encrypts and decrypts byte buffers with the key field, and each ciphertext carries its vector as
 * a prefix. qccsmh draws a fresh vector and writes it first. It then passes the data through an
 * encrypting AesCipher and appends the final bytes. tudlev reverses this: DecryptUpdate moves the
 * first vector-length bytes into iv and only then builds an AesCipher from them. The rest goes
 * through Update, and DecryptFinal adds the closing bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
namespace IronPdf.Extensions
{
	internal class AesStreamCipher : lvmuda
	{
		private byte[] iv = new byte[lvmxrj.dykfqh(35)];
		private AesCipher decryptor;
		private AesCipher encryptor;
		private bool flag;
		private byte[] key;
		private bool ivComplete;
		private int ivPosition;
		/// <summary>
		/// Vector state is reset on every call, so each buffer supplies its own vector and gets
		/// a new decryptor.
		/// </summary>
		public byte[] tudlev(byte[] data, bool forEncryption)
		{
			ivComplete = false;
			ivPosition = 0;
			decryptor = null;
			MemoryStream memoryStream = new MemoryStream();
			byte[] array = DecryptUpdate(data, 0, data.Length, forEncryption);
			if (array != null)
			{
				memoryStream.Write(array, 0, array.Length);
			}
			byte[] array2 = DecryptFinal();
			if (array2 != null)
			{
				memoryStream.Write(array2, 0, array2.Length);
			}
			return memoryStream.ToArray();
		}

		public int yadiix => lvmxrj.dykfqh(18);

		public byte[] qccsmh(byte[] data)
		{
			byte[] array = new byte[key.Length];
			// A new random vector for every call, written in the clear ahead of the data.
			byte[] array2 = RandomBytes.GetBytes(lvmxrj.dykfqh(35));
			// The encryptor gets a copy of the key rather than the field itself.
			Array.Copy(key, 0, array, 0, key.Length);
			MemoryStream memoryStream = new MemoryStream();
			encryptor = new AesCipher(true, array, array2);
			try
			{
				memoryStream.Write(array2, 0, array2.Length);
				WriteEncrypted(memoryStream, data, 0, data.Length);
			}
			catch (IOException ex)
			{
				// An I/O failure is rethrown as lvmudo, carrying only the original message.
				throw new lvmudo(ex.Message);
			}
			WriteFinal(memoryStream);
			return memoryStream.ToArray();
		}

		private byte[] DecryptUpdate(byte[] input, int offset, int length, bool forEncryption)
		{
			if (ivComplete)
			{
				return decryptor.Update(input, offset, length);
			}
			// Takes only as many bytes as the vector still lacks. With an N-byte vector and N+5
			// input bytes, N bytes fill iv and the remaining 5 go to the new decryptor.
			int num = Math.Min(iv.Length - ivPosition, length);
			Array.Copy(input, offset, iv, ivPosition, num);
			ivPosition += num;
			offset += num;
			length -= num;
			if (ivPosition != iv.Length)
			{
				// If the input is shorter than the vector, no decryptor is built, so DecryptFinal
				// returns null and tudlev returns an empty array.
				return null;
			}
			decryptor = new AesCipher(forEncryption, key, iv);
			ivComplete = true;
			if (length <= 0)
			{
				return null;
			}
			return decryptor.Update(input, offset, length);
		}

		private byte[] DecryptFinal()
		{
			return decryptor?.DoFinal();
		}

		private void WriteEncrypted(Stream stream, byte[] input, int offset, int length)
		{
			byte[] array = encryptor.Update(input, offset, length);
			if (array != null && array.Length != 0)
			{
				stream.Write(array, 0, array.Length);
			}
		}

		private void WriteFinal(Stream stream)
		{
			byte[] array = encryptor.DoFinal();
			try
			{
				stream.Write(array, 0, array.Length);
			}
			catch (IOException ex)
			{
				throw new lvmudo(ex.Message);
			}
		}

		public AesStreamCipher()
		{
		}
	}
}
