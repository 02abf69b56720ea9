using System;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds three constants and five fields; aodwbt takes one of two values from fvedlp.igfdbs,
	/// index 35 when flag is true and index 4 when it is false.
	/// </summary>
	internal struct fvdvlj
	{
		public const int cmnrmb = 2;
		public const int cmnrmc = 2;
		public const int cmnrmd = 4;
		public short cmnrme;
		public short cmnrmf;
		public ulong cmnrmg;
		public short cmnrmh;
		public short cmnrmi;
		public static int aodwbt(bool flag)
		{
			int num;
			if (!flag)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			if (num != 0)
			{
				return fvedlp.igfdbs(4);
			}
			return fvedlp.igfdbs(35);
		}
	}
	/// <summary>
	/// Each method takes its target as object and throws ArgumentException unless it is a Stream,
	/// then hands the call to that stream.
	/// </summary>
	internal sealed class fvdvlk
	{
		public int rsgylk(object target, byte[] buffer, int offset, int count)
		{
			if (!(target is Stream stream))
			{
				throw new ArgumentException(fvedlo.igfdbp(239574));
			}
			return stream.Read(buffer, offset, count);
		}

		public void rsgyll(object target, byte[] buffer, int offset, int count)
		{
			if (!(target is Stream stream))
			{
				throw new ArgumentException(fvedlo.igfdbp(239549));
			}
			stream.Write(buffer, offset, count);
		}

		public long rsgylm(object target, long offset, SeekOrigin origin)
		{
			// An offset of -1 returns -1 before the type check, so in that case the target is not
			// checked and no seek is made.
			if (offset == -1)
			{
				return -1L;
			}
			if (!(target is Stream stream))
			{
				throw new ArgumentException(fvedlo.igfdbp(239461));
			}
			return stream.Seek(offset, origin);
		}

		public void rsgyln(object target)
		{
			if (!(target is Stream stream))
			{
				throw new ArgumentException(fvedlo.igfdbp(239438));
			}
			stream.Close();
		}

		public long rsgylo(object target)
		{
			if (!(target is Stream stream))
			{
				throw new ArgumentException(fvedlo.igfdbp(239409));
			}
			return stream.Length;
		}
	}
	/// <summary>
	/// Reads and writes go through the context's byte array hamftd.vpcrlk at position vpcrlm, with
	/// vpcrln counting the bytes left when reading and the bytes filled when writing.
	/// </summary>
	internal sealed class fvdvll : fvdvld
	{
		public fvdvll(fvdvlc context, fvdvkf settings, string name)
			: base(context, settings, name)
		{
		}

		public override bool weqfis()
		{
			return fvedlp.igfdbs(1) != 0;
		}

		public override bool palfsy => fvedlp.igfdbs(1) != 0;

		public override bool palfsz => fvedlp.igfdbs(1) != 0;

		public override bool weqfiv(byte[] buffer, int offset, int count, short flags)
		{
			return ReadFromBuffer(buffer, offset, count, flags);
		}

		public override bool weqfiw(byte[] buffer, int offset, int count, short flags)
		{
			return ReadFromBuffer(buffer, offset, count, flags);
		}

		public override bool weqfix(byte[] buffer, int offset, int count, short flags)
		{
			return ReadFromBuffer(buffer, offset, count, flags);
		}

		public override bool weqfjb(byte[] buffer, int offset, int count, short flags)
		{
			return WriteToBuffer(buffer, offset, count, flags);
		}

		public override bool weqfjc(byte[] buffer, int offset, int count, short flags)
		{
			return WriteToBuffer(buffer, offset, count, flags);
		}

		public override bool weqfjd(byte[] buffer, int offset, int count, short flags)
		{
			return WriteToBuffer(buffer, offset, count, flags);
		}

		public override bool weqfjf(int count)
		{
			// Skips count items of vpcrlj bytes each, so count 3 with vpcrlj 4 moves the position
			// forward 12 and cuts vpcrln by 12.
			int newPosition = hamftd.vpcrlm + count * hamftd.vpcrlj;
			hamftd.vpcrlm = newPosition;
			hamftd.vpcrln -= count * hamftd.vpcrlj;
			return fvedlp.igfdbs(1) != 0;
		}

		private bool ReadFromBuffer(byte[] buffer, int offset, int count, short flags)
		{
			int available = hamftd.vpcrln;
			int needed = count;
			// A read asking for more bytes than vpcrln holds copies nothing and reports through
			// fvdvlc.wcjgim, with vpcrle as its only argument.
			if (available < needed)
			{
				fvdvlc h = hamftd;
				object vpcrlo = hamftd.vpcrlo;
				string vpcrkz = hamftd.vpcrkz;
				object[] args = new object[fvedlp.igfdbs(1)];
				args[fvedlp.igfdbs(0)] = hamftd.vpcrle;
				fvdvlc.wcjgim(h, vpcrlo, vpcrkz, fvedlo.igfdbp(239335), args);
				return fvedlp.igfdbs(0) != 0;
			}
			Buffer.BlockCopy(hamftd.vpcrlk, hamftd.vpcrlm, buffer, offset, count);
			// Position and remaining count move together, so their sum stays the same after each
			// read.
			hamftd.vpcrlm += count;
			hamftd.vpcrln -= count;
			return fvedlp.igfdbs(1) != 0;
		}

		private bool WriteToBuffer(byte[] buffer, int offset, int count, short flags)
		{
			while (count > fvedlp.igfdbs(0))
			{
				// Copies at most the free space (vpcrll minus vpcrln), so with capacity 8, 6 bytes
				// filled and count 5, this pass copies 2 and leaves 3 for the next pass.
				int num = hamftd.vpcrll - hamftd.vpcrln;
				if (num > count)
				{
					num = count;
				}
				Buffer.BlockCopy(buffer, offset, hamftd.vpcrlk, hamftd.vpcrlm, num);
				hamftd.vpcrlm += num;
				hamftd.vpcrln += num;
				count -= num;
				offset += num;
				// Once the array is full, wcjgeq is called, and if it returns false the write
				// stops with the rest of the input not copied.
				if (hamftd.vpcrln >= hamftd.vpcrll)
				{
					if (!hamftd.wcjgeq())
					{
						return fvedlp.igfdbs(0) != 0;
					}
				}
			}
			return fvedlp.igfdbs(1) != 0;
		}
	}
}
