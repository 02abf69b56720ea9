/*
 * Serves reads and writes from the byte array held in the inherited roimxs object, and every
 * capability override reports true. Three read overrides share ReadFromBuffer and three write
 * overrides share WriteToBuffer, and all of them ignore flags. nnowab tracks the array position
 * and nnowac the byte count, and mqmudd skips whole blocks by moving both.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class vswlro : vswlrg
	{
		public vswlro(vswlrf connection, vswlqi context, string name) : base(connection, context, name)
		{
		}

		public override bool xxyiga()
		{
			return true;
		}

		public override bool vfltyo
		{
			get
			{
				return true;
			}
		}

		public override bool vfltyp
		{
			get
			{
				return true;
			}
		}

		public override bool xxyigd(byte[] buffer, int offset, int count, short flags)
		{
			return this.ReadFromBuffer(buffer, offset, count, flags);
		}

		public override bool xxyige(byte[] buffer, int offset, int count, short flags)
		{
			return this.ReadFromBuffer(buffer, offset, count, flags);
		}

		public override bool xxyigf(byte[] buffer, int offset, int count, short flags)
		{
			return this.ReadFromBuffer(buffer, offset, count, flags);
		}

		public override bool xxyigj(byte[] buffer, int offset, int count, short flags)
		{
			return this.WriteToBuffer(buffer, offset, count, flags);
		}

		public override bool xxyigk(byte[] buffer, int offset, int count, short flags)
		{
			return this.WriteToBuffer(buffer, offset, count, flags);
		}

		public override bool xxyigl(byte[] buffer, int offset, int count, short flags)
		{
			return this.WriteToBuffer(buffer, offset, count, flags);
		}

		public override bool mqmudd(int blocks)
		{
			// With blocks 3 and nnovzy 16, the position moves forward 48 and the count drops by
			// 48.
			this.roimxs.nnowab += blocks * this.roimxs.nnovzy;
			this.roimxs.nnowac -= blocks * this.roimxs.nnovzy;
			return true;
		}

		private bool WriteToBuffer(byte[] buffer, int offset, int count, short flags)
		{
			while (count > 0)
			{
				int num = count;
				// Chunks are capped so nnowac never passes nnowaa: with nnowaa 100, nnowac 90 and
				// count 25, ten bytes go first, vydaiu runs, then the loop continues with 15.
				if (this.roimxs.nnowac + num > this.roimxs.nnowaa)
				{
					num = this.roimxs.nnowaa - this.roimxs.nnowac;
				}
				Buffer.BlockCopy(buffer, offset, this.roimxs.nnovzz, this.roimxs.nnowab, num);
				count -= num;
				offset += num;
				this.roimxs.nnowac += num;
				this.roimxs.nnowab += num;
				if (this.roimxs.nnowac >= this.roimxs.nnowaa)
				{
					// A false result from vydaiu stops the write, and bytes already copied stay in
					// place.
					if (!this.roimxs.vydaiu())
					{
						return false;
					}
				}
			}
			return true;
		}

		private bool ReadFromBuffer(byte[] buffer, int offset, int count, short flags)
		{
			// Reads are all or nothing: if fewer than count bytes are held, nothing is copied,
			// vswlrf.vydamq is called with the receive message, and false is returned.
			if (this.roimxs.nnowac >= count)
			{
				Buffer.BlockCopy(this.roimxs.nnovzz, this.roimxs.nnowab, buffer, offset, count);
				this.roimxs.nnowac -= count;
				this.roimxs.nnowab += count;
				return true;
			}
			string nnovzo = this.roimxs.nnovzo;
			string text = "ServerProcessReceive: ";
			object[] args = new object[]
			{
				this.roimxs.nnovzt
			};
			vswlrf.vydamq(this.roimxs, this.roimxs.nnowad, nnovzo, text, args);
			return false;
		}
	}
}
