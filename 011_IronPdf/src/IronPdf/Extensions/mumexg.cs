/*
 * Encrypts a byte array with a fresh vector, and decrypts by reading the vector from the start of
 * the input. yrwxyy builds the encryption cipher, feeds the vector and then the data through
 * WriteEncrypted, and ends with FinishEncryption. yrwxza calls UpdateDecryption and then
 * FinishDecryption. The decryption state lives in fields and lasts between yrwxza calls until
 * ResetDecryption clears it: the vector buffer, its fill position, the initiated flag and the
 * cipher.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class mumexg : mumexj
	{
		public mumexh tnegnp
		{
			get
			{
				return (mumexh)mumfwq.eyypbk(7);
			}
		}

		private mumexf decryptionCipher;

		private mumexf encryptionCipher;

		private bool initiated;

		/// <summary>
		/// Collects vector bytes from the start of the decryption input; it must fill completely
		/// before any decryption cipher exists.
		/// </summary>
		private byte[] initializationVector = new byte[mumfwq.eyypbk(37)];

		private int vectorPosition;

		private byte[] key;

		private byte[] FinishDecryption()
		{
			mumexf cipher = this.decryptionCipher;
			// Null when no full vector was ever collected, so there is nothing to flush.
			if (cipher == null)
			{
				return null;
			}
			return cipher.yrsdlq();
		}

		private void FinishEncryption(Stream output)
		{
			byte[] array = this.encryptionCipher.yrsdlq();
			try
			{
				output.Write(array, mumfwq.eyypbk(0), array.Length);
			}
			catch (IOException ex)
			{
				// I/O failures surface as mumeyc carrying only the original message.
				throw new mumeyc(ex.Message);
			}
		}

		private void ResetDecryption()
		{
			this.initiated = (mumfwq.eyypbk(0) != 0);
			this.decryptionCipher = null;
			this.initializationVector = new byte[mumfwq.eyypbk(37)];
			this.vectorPosition = mumfwq.eyypbk(0);
		}

		private byte[] UpdateDecryption(byte[] data, int offset, int length, bool forEncryption)
		{
			// Once the vector is complete, every later byte goes straight to the cipher.
			if (this.initiated)
			{
				return this.decryptionCipher.yrsdlr(data, offset, length);
			}
			// Takes only what the vector still lacks: with an N-byte vector and N+5 input bytes, N
			// fill the vector and the remaining 5 reach the new cipher.
			int count = Math.Min(this.initializationVector.Length - this.vectorPosition, length);
			System.Array.Copy(data, offset, this.initializationVector, this.vectorPosition, count);
			offset += count;
			length -= count;
			this.vectorPosition += count;
			if (this.vectorPosition == this.initializationVector.Length)
			{
				this.decryptionCipher = new mumexf(forEncryption, this.key, this.initializationVector);
				this.initiated = (mumfwq.eyypbk(1) != 0);
				if (length > mumfwq.eyypbk(0))
				{
					return this.decryptionCipher.yrsdlr(data, offset, length);
				}
			}
			// Input shorter than the remaining vector space returns null, and its bytes stay
			// buffered.
			return null;
		}

		private void WriteEncrypted(Stream output, byte[] data, int offset, int length)
		{
			byte[] array = this.encryptionCipher.yrsdlr(data, offset, length);
			// Writes only when the cipher returns bytes for this chunk.
			if (array != null && array.Length != 0)
			{
				output.Write(array, mumfwq.eyypbk(0), array.Length);
			}
		}

		public byte[] yrwxyy(byte[] data)
		{
			byte[] vector = mumexk.skajju(mumfwq.eyypbk(37));
			// The cipher gets a copy of the key, not the field's own array.
			byte[] array = new byte[this.key.Length];
			MemoryStream memoryStream = new MemoryStream();
			System.Array.Copy(this.key, mumfwq.eyypbk(0), array, mumfwq.eyypbk(0), this.key.Length);
			this.encryptionCipher = new mumexf(mumfwq.eyypbk(1) != 0, array, vector);
			try
			{
				// The vector passes through the cipher before the data, so it leads the output.
				this.WriteEncrypted(memoryStream, vector, mumfwq.eyypbk(0), vector.Length);
				this.WriteEncrypted(memoryStream, data, mumfwq.eyypbk(0), data.Length);
			}
			catch (IOException ex)
			{
				throw new mumeyc(ex.Message);
			}
			// Flushes whatever the cipher still holds after the last chunk.
			this.FinishEncryption(memoryStream);
			return memoryStream.ToArray();
		}

		public byte[] yrwxza(byte[] data, bool forEncryption)
		{
			MemoryStream memoryStream = new MemoryStream();
			// forEncryption only takes effect on the call that completes the vector and builds the
			// cipher.
			byte[] array = this.UpdateDecryption(data, mumfwq.eyypbk(0), data.Length, forEncryption);
			if (array != null)
			{
				memoryStream.Write(array, mumfwq.eyypbk(0), array.Length);
			}
			byte[] array2 = this.FinishDecryption();
			if (array2 != null)
			{
				memoryStream.Write(array2, mumfwq.eyypbk(0), array2.Length);
			}
			return memoryStream.ToArray();
		}
	}
}
