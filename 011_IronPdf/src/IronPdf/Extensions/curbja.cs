/*
 * Encrypts a byte array by drawing 35 random header bytes, building a curbiz from a copy of the
 * key and that header, and emitting the header in the clear, then the sbfmwz output, then the
 * final sbfmwy block. tkmysh handles input laid out the same way. It resets its fields, buffers
 * the first 35 bytes as the header, builds a curbiz from them, and passes the remainder through.
 * tkmysg must run first, because both paths read the key it stores.
 */
using System.IO;
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class curbja : curbjd
	{
		public curbjb vrhnfe
		{
			get
			{
				return (curbjb)4;
			}
		}

		public curbja()
		{
		}

		private byte[] FinishDecryption()
		{
			curbiz cipher = this.decryptor;
			byte[] finalBlock;
			// No curbiz exists when fewer than 35 input bytes arrived, so there is no final block
			// and null is returned.
			if ((cipher == null ? 0 : 1) == 0)
			{
				finalBlock = null;
			}
			else
			{
				finalBlock = cipher.sbfmwy();
			}
			return finalBlock;
		}

		private void FinishEncryption(global::System.IO.Stream output)
		{
			byte[] finalBlock = this.encryptor.sbfmwy();
			try
			{
				output.Write(finalBlock, 0, finalBlock.Length);
			}
			catch (global::System.IO.IOException ex)
			{
				// Only the message of the IOException is carried into curbjw.
				throw new curbjw(ex.Message);
			}
		}

		private byte[] DecryptBlock(byte[] data, int offset, int count, bool forEncryption)
		{
			if (this.initialized)
			{
				return this.decryptor.sbfmwz(data, offset, count);
			}
			// Example: with 50 input bytes and an empty header, copied is 35, leaving offset 35
			// and count 15 for the curbiz.
			int copied = Math.Min(this.header.Length - this.headerLength, count);
			System.Array.Copy(data, offset, this.header, this.headerLength, copied);
			this.headerLength += copied;
			offset += copied;
			count -= copied;
			// Input shorter than 35 bytes leaves the header incomplete, so nothing is produced.
			if (this.headerLength != this.header.Length)
			{
				return null;
			}
			this.decryptor = new curbiz(forEncryption, this.key, this.header);
			this.initialized = true;
			// Exactly 35 bytes builds the curbiz but leaves no body to process.
			if (count > 0)
			{
				return this.decryptor.sbfmwz(data, offset, count);
			}
			return null;
		}

		private void WriteEncrypted(System.IO.Stream output, byte[] buffer, int offset, int count)
		{
			byte[] array = this.encryptor.sbfmwz(buffer, offset, count);
			if (array != null && array.Length != 0)
			{
				output.Write(array, 0, array.Length);
			}
		}

		public byte[] spsyma(byte[] data)
		{
			// The same random bytes set up the cipher and are written in the clear ahead of the
			// data.
			byte[] array = curbje.lyapph(35);
			// Copying means a later tkmysg call replaces this.key without touching this array.
			byte[] array2 = new byte[this.key.Length];
			global::System.Array.Copy(this.key, 0, array2, 0, this.key.Length);
			global::System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			this.encryptor = new curbiz(true, array2, array);
			try
			{
				memoryStream.Write(array, 0, array.Length);
				this.WriteEncrypted(memoryStream, data, 0, data.Length);
			}
			catch (global::System.IO.IOException ex)
			{
				throw new curbjw(ex.Message);
			}
			this.FinishEncryption(memoryStream);
			return memoryStream.ToArray();
		}

		public void tkmysg(byte[] source, int offset, int length)
		{
			// The caller's buffer is copied, so changing it afterwards does not affect the stored
			// key.
			this.key = new byte[length];
			global::System.Array.Copy(source, offset, this.key, 0, length);
			this.spsylx();
		}

		public byte[] tkmysh(byte[] data, bool forEncryption)
		{
			// Clearing state lets each call read its own 35-byte header rather than reuse a
			// previous one.
			this.initialized = false;
			this.headerLength = 0;
			this.decryptor = null;
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			byte[] array = this.DecryptBlock(data, 0, data.Length, forEncryption);
			if (array != null)
			{
				memoryStream.Write(array, 0, array.Length);
			}
			byte[] array3 = this.FinishDecryption();
			if (array3 != null)
			{
				memoryStream.Write(array3, 0, array3.Length);
			}
			return memoryStream.ToArray();
		}

		private curbiz decryptor;
		private curbiz encryptor;
		private bool initialized;
		private int headerLength;
		private byte[] key;
		/// <summary>
		/// Its length must match the 35 random bytes written by spsyma.
		/// </summary>
		private byte[] header = new byte[35];
	}
}
