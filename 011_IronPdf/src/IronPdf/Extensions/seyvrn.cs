/*
 * Encrypts and decrypts byte buffers with a keystream whose state lives in the caevqp word array
 * and moves one step per byte through UpdateKeys. tbvfax builds an instance from a password and
 * the entry's redbmo value, then decrypts the given header and checks one byte of the result
 * against values taken from the entry. tbvfay and tbvfaz share that state, so bytes must pass
 * through them in stream order. Both feed UpdateKeys the unmasked side of each byte: tbvfay feeds
 * its output and tbvfaz feeds its input.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class seyvrn
	{
		private byte KeyStreamByte
		{
			get
			{
				// Derived from a single state word, so reading this property never advances the
				// state; the same byte comes back until UpdateKeys runs.
				ushort num = (ushort)((ushort)((int)this.caevqp[seyvvw.vgnykc(6)] & seyvvw.vgnykc(286)) | seyvvw.vgnykc(6));
				return (byte)((int)num * ((int)num ^ seyvvw.vgnykc(1)) >> seyvvw.vgnykc(8));
			}
		}

		public static seyvrn tbvfax(string password, seyvsl entry, byte[] header)
		{
			seyvrn cipher = new seyvrn(password, entry.redbmo);
			byte[] array = cipher.tbvfay(header, header.Length);
			// Checks the decrypted header byte against bits shifted out of redbmz; a match accepts
			// the password at once.
			if (array[seyvvw.vgnykc(4)] != (byte)((int)(entry.redbmz >> seyvvw.vgnykc(82)) & seyvvw.vgnykc(28)))
			{
				// The second comparison, against bits of redbmy, counts only when redbmp carries
				// the flag tested by psvhsm; otherwise the mismatch throws seyvqq.
				if (!seyvqy.psvhsm<seyvsb>(entry.redbmp, (seyvsb)(ushort)seyvvw.vgnykc(8)) || array[seyvvw.vgnykc(4)] != (byte)((uint)(entry.redbmy >> seyvvw.vgnykc(8)) & seyvvw.vgnykc(28)))
				{
					throw new seyvqq(seyvvz.vgnykm("", 61968));
				}
			}
			return cipher;
		}

		public byte[] tbvfay(byte[] buffer, int count)
		{
			if (count > buffer.Length)
			{
				throw new ArgumentOutOfRangeException(seyvvz.vgnykm("", 61760), seyvvz.vgnykm("", 60844));
			}
			byte[] array = new byte[count];
			for (int i = seyvvw.vgnykc(0); i < count; i++)
			{
				byte b = (byte)((int)buffer[i] ^ this.KeyStreamByte);
				// The state takes the decrypted byte, so it must be computed before UpdateKeys and
				// not after.
				this.UpdateKeys(b);
				array[i] = b;
			}
			return array;
		}

		public byte[] tbvfaz(byte[] buffer, int count)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException(seyvvz.vgnykm("", 57961));
			}
			if (count > buffer.Length)
			{
				throw new ArgumentOutOfRangeException(seyvvz.vgnykm("", 57694), seyvvz.vgnykm("", 58239));
			}
			byte[] array = new byte[count];
			for (int i = seyvvw.vgnykc(0); i < count; i++)
			{
				byte b = buffer[i];
				array[i] = (byte)((int)b ^ this.KeyStreamByte);
				// Here the state takes the input byte, which is the unmasked side when encrypting,
				// mirroring tbvfay.
				this.UpdateKeys(b);
			}
			return array;
		}

		private void tbvfba(string value)
		{
			// Advances the key state with the encoded bytes of value, using the text encoding held
			// by caevqq.
			byte[] array = this.tbvfbb(value);
			for (int i = seyvvw.vgnykc(0); i < value.Length; i++)
			{
				this.UpdateKeys(array[i]);
			}
		}

		internal byte[] tbvfbb(string value)
		{
			return this.caevqq.tqlolu.GetBytes(value);
		}

		private void UpdateKeys(byte value)
		{
			// Each statement reads the word the previous one just wrote, so the three updates must
			// stay in this order.
			this.caevqp[seyvvw.vgnykc(0)] = (uint)seyvrn.checksum.qlkeik((int)this.caevqp[seyvvw.vgnykc(0)], (byte)value);
			this.caevqp[seyvvw.vgnykc(1)] = this.caevqp[seyvvw.vgnykc(1)] + (byte)this.caevqp[seyvvw.vgnykc(0)];
			this.caevqp[seyvvw.vgnykc(1)] = this.caevqp[seyvvw.vgnykc(1)] * (uint)seyvvw.vgnykc(3094) + (uint)seyvvw.vgnykc(1);
			this.caevqp[seyvvw.vgnykc(6)] = (uint)seyvrn.checksum.qlkeik((int)this.caevqp[seyvvw.vgnykc(6)], (byte)(this.caevqp[seyvvw.vgnykc(1)] >> seyvvw.vgnykc(82)));
		}

		/// <summary>
		/// One static checksum instance is shared by every cipher instance.
		/// </summary>
		private static readonly seyvoy checksum = new seyvoy();

		private readonly uint[] caevqp;

		private readonly seyvqm caevqq;
	}
}
