/*
 * Computes a seeded hash with two 64-bit lanes over a slice of a byte array and returns it as
 * bytes or as a Guid. A caller builds an instance with a given or random seed and then calls
 * hwvonq. hwvonq checks the slice, and ProcessBlocks resets h1 and h2 from the seed, mixes whole
 * blocks, folds in the trailing bytes and finalizes. The xnufyt property packs the two lanes into
 * bytes. hwvonr reads whatever the last call left in h1 and h2, so it should follow a hashing
 * call.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvduxi
	{
		public byte[] xnufyt
		{
			get
			{
				// Copies bytes of h1 and then h2, in machine byte order from BitConverter, into a
				// new array on every read.
				byte[] array = new byte[fvedlp.igfdbs(35)];
				Array.Copy(BitConverter.GetBytes(this.h1), fvedlp.igfdbs(0), array, fvedlp.igfdbs(0), fvedlp.igfdbs(4));
				Array.Copy(BitConverter.GetBytes(this.h2), fvedlp.igfdbs(0), array, fvedlp.igfdbs(4), fvedlp.igfdbs(4));
				return array;
			}
		}

		public fvduxi()
		{
			// The seed comes from fresh random bytes, so two instances built this way usually hash
			// the same input differently.
			Random random = new Random();
			byte[] array = new byte[fvedlp.igfdbs(13)];
			random.NextBytes(array);
			this.seed = (uint)BitConverter.ToInt32(array, fvedlp.igfdbs(0));
		}

		public fvduxi(int seed)
		{
			// The cast keeps the bit pattern, so a negative seed becomes a large unsigned value;
			// for example, -1 becomes 4294967295.
			this.seed = (uint)seed;
		}

		public byte[] hwvonq(byte[] data, int offset, int count)
		{
			if (data == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(111499), fvedlp.igfdbs(1881)));
			}
			if (offset < fvedlp.igfdbs(0))
			{
				throw new ArgumentOutOfRangeException();
			}
			if (count < fvedlp.igfdbs(0) || count > data.Length)
			{
				throw new ArgumentException();
			}
			// Written as a subtraction so that offset plus count cannot overflow; for example,
			// with length 10 and count 4, an offset of up to 6 passes.
			if (data.Length - count < offset)
			{
				throw new ArgumentException();
			}
			// ProcessBlocks rewrites h1 and h2, so the result depends only on the seed and this
			// slice.
			this.ProcessBlocks(data, offset, count);
			return this.xnufyt;
		}

		public Guid hwvonr()
		{
			return new Guid(this.xnufyt);
		}

		private void ProcessBlocks(byte[] data, int offset, int count)
		{
			int blockCount = count / fvedlp.igfdbs(35);
			// Both lanes restart from the seed, so repeated calls on the same input give the same
			// hash.
			this.h1 = this.seed;
			this.h2 = this.seed;
			// Each block reads two ulongs through fvduxj.wahgmh. k1 goes into h1 and k2 into h2,
			// and each lane then adds the other, so the lanes depend on each other.
			for (int i = 0; i < blockCount; i++)
			{
				ulong k1 = fvduxj.wahgmh(data, offset + fvedlp.igfdbs(4) * (fvedlp.igfdbs(2) * i));
				ulong k2 = fvduxj.wahgmh(data, offset + fvedlp.igfdbs(4) * (fvedlp.igfdbs(2) * i + fvedlp.igfdbs(1)));
				k1 *= c1;
				k1 = fvduxj.wahgmg(k1, fvedlp.igfdbs(94));
				k1 *= c2;
				this.h1 ^= k1;
				this.h1 = fvduxj.wahgmg(this.h1, fvedlp.igfdbs(91));
				this.h1 += this.h2;
				this.h1 = this.h1 * (ulong)fvedlp.igfdbs(26) + (ulong)fvedlp.igfdbs(1882);
				k2 *= c2;
				k2 = fvduxj.wahgmg(k2, fvedlp.igfdbs(56));
				k2 *= c1;
				this.h2 ^= k2;
				this.h2 = fvduxj.wahgmg(this.h2, fvedlp.igfdbs(94));
				this.h2 += this.h1;
				this.h2 = this.h2 * (ulong)fvedlp.igfdbs(26) + (ulong)fvedlp.igfdbs(1883);
			}

			int tailStart = offset + blockCount * fvedlp.igfdbs(35);
			// The checks below fall through from the highest position to the lowest, so every
			// leftover byte is XORed into its shifted place before its lane is mixed once.
			int remainder = count & fvedlp.igfdbs(81);
			ulong tail1 = (ulong)fvedlp.igfdbs(0);
			ulong tail2 = (ulong)fvedlp.igfdbs(0);
			if (remainder >= 15)
			{
				tail2 ^= (ulong)data[tailStart + fvedlp.igfdbs(80)] << fvedlp.igfdbs(103);
			}
			if (remainder >= 14)
			{
				tail2 ^= (ulong)data[tailStart + fvedlp.igfdbs(79)] << fvedlp.igfdbs(99);
			}
			if (remainder >= 13)
			{
				tail2 ^= (ulong)data[tailStart + fvedlp.igfdbs(58)] << fvedlp.igfdbs(36);
			}
			if (remainder >= 12)
			{
				tail2 ^= (ulong)data[tailStart + fvedlp.igfdbs(59)] << fvedlp.igfdbs(88);
			}
			if (remainder >= 11)
			{
				tail2 ^= (ulong)data[tailStart + fvedlp.igfdbs(14)] << fvedlp.igfdbs(35);
			}
			if (remainder >= 10)
			{
				tail2 ^= (ulong)data[tailStart + fvedlp.igfdbs(31)] << fvedlp.igfdbs(4);
			}
			if (remainder >= 9)
			{
				tail2 ^= data[tailStart + fvedlp.igfdbs(4)];
				tail2 *= c2;
				tail2 = fvduxj.wahgmg(tail2, fvedlp.igfdbs(56));
				tail2 *= c1;
				this.h2 ^= tail2;
			}
			if (remainder >= 8)
			{
				tail1 ^= (ulong)data[tailStart + fvedlp.igfdbs(33)] << fvedlp.igfdbs(110);
			}
			if (remainder >= 7)
			{
				tail1 ^= (ulong)data[tailStart + fvedlp.igfdbs(32)] << fvedlp.igfdbs(103);
			}
			if (remainder >= 6)
			{
				tail1 ^= (ulong)data[tailStart + fvedlp.igfdbs(26)] << fvedlp.igfdbs(99);
			}
			if (remainder >= 5)
			{
				tail1 ^= (ulong)data[tailStart + fvedlp.igfdbs(13)] << fvedlp.igfdbs(36);
			}
			if (remainder >= 4)
			{
				tail1 ^= (ulong)data[tailStart + fvedlp.igfdbs(3)] << fvedlp.igfdbs(88);
			}
			if (remainder >= 3)
			{
				tail1 ^= (ulong)data[tailStart + fvedlp.igfdbs(2)] << fvedlp.igfdbs(35);
			}
			if (remainder >= 2)
			{
				tail1 ^= (ulong)data[tailStart + fvedlp.igfdbs(1)] << fvedlp.igfdbs(4);
			}
			if (remainder >= 1)
			{
				tail1 ^= data[tailStart];
				tail1 *= c1;
				tail1 = fvduxj.wahgmg(tail1, fvedlp.igfdbs(94));
				tail1 *= c2;
				this.h1 ^= tail1;
			}

			// Folding in count makes inputs that differ only by trailing zero bytes hash
			// differently.
			this.h1 ^= (ulong)count;
			this.h2 ^= (ulong)count;
			// Cross-adding the lanes before and after FinalMix makes each output lane depend on
			// both.
			this.h1 += this.h2;
			this.h2 += this.h1;
			this.h1 = FinalMix(this.h1);
			this.h2 = FinalMix(this.h2);
			this.h1 += this.h2;
			this.h2 += this.h1;
		}

		private static ulong FinalMix(ulong value)
		{
			// Alternating shift-XOR and multiply steps spread the high bits into the low bits.
			value ^= value >> fvedlp.igfdbs(56);
			value *= (ulong)fvedlp.igfdbt(0);
			value ^= value >> fvedlp.igfdbs(56);
			value *= (ulong)fvedlp.igfdbt(1);
			value ^= value >> fvedlp.igfdbs(56);
			return value;
		}

		/// <summary>
		/// The seed stays fixed for the life of the instance, while h1 and h2 are overwritten by
		/// each hashing call.
		/// </summary>
		private uint seed;

		private ulong h1;

		private ulong h2;

		private static ulong c1 = (ulong)fvedlp.igfdbt(2);

		private static ulong c2 = (ulong)fvedlp.igfdbt(3);
	}
}
