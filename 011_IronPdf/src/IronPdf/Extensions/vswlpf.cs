/*
 * Serves bytes from a buffer that subclasses refill through tupyav, with position as the read
 * index and bytesInBuffer as the count still unread. The one-byte, two-byte and block reads each
 * advance position and lower bytesInBuffer together. juxyqm refills only once that count reaches
 * zero. juxyqh instead loops over the decompressor's khrfxk value until it is cleared, kept, or a
 * khrfxq read fails.
 */
namespace IronPdf.Extensions
{
    internal abstract class vswlpf
	{

		private byte[] buffer;

		private int bytesInBuffer;

		private int position;

		public abstract void tupyau();

		public abstract bool tupyav();

		public virtual void juxyqg(int count)
		{
			if (count > vswqqf.ymnhmm(0))
			{
				// Each iteration takes the bytes still buffered off count and calls tupyav for
				// more; the loop ends once bytesInBuffer covers what remains.
				while (count > bytesInBuffer)
				{
					int remaining = count - bytesInBuffer;
					count = remaining;
					tupyav();
				}
				position += count;
				bytesInBuffer -= count;
			}
		}

		public virtual bool juxyqh(vswlog decompressor, int desired)
		{
			decompressor.jaodcc((vswloi)vswqqf.ymnhmm(144), new object[]
			{
				decompressor.khrfxk,
				desired
			});
			int action = vswqqf.ymnhmm(1);
			while (true)
			{
				if (decompressor.khrfxk < vswqqf.ymnhmm(229))
				{
					action = vswqqf.ymnhmm(6);
				}
				else if (decompressor.khrfxk < vswqqf.ymnhmm(309) || decompressor.khrfxk > vswqqf.ymnhmm(348))
				{
					action = vswqqf.ymnhmm(7);
				}
				else if (decompressor.khrfxk == vswqqf.ymnhmm(309) + (desired + vswqqf.ymnhmm(1) & vswqqf.ymnhmm(35))
					|| decompressor.khrfxk == vswqqf.ymnhmm(309) + (desired + vswqqf.ymnhmm(6) & vswqqf.ymnhmm(35)))
				{
					action = vswqqf.ymnhmm(7);
				}
				else if (decompressor.khrfxk == vswqqf.ymnhmm(309) + (desired - vswqqf.ymnhmm(1) & vswqqf.ymnhmm(35))
					|| decompressor.khrfxk == vswqqf.ymnhmm(309) + (desired - vswqqf.ymnhmm(6) & vswqqf.ymnhmm(35)))
				{
					action = vswqqf.ymnhmm(6);
				}
				else
				{
					action = vswqqf.ymnhmm(1);
				}
				decompressor.jaodcf(vswqqf.ymnhmm(2), (vswloi)vswqqf.ymnhmm(125), new object[]
				{
					decompressor.khrfxk,
					action
				});
				// The first case clears khrfxk and returns, the second repeats the loop unless
				// khrfxq.tpdvus fails, and the third returns with khrfxk untouched.
				switch (action - vswqqf.ymnhmm(1))
				{
				case 0:
					decompressor.khrfxk = vswqqf.ymnhmm(0);
					return vswqqf.ymnhmm(1) != 0;
				case 1:
					if (!decompressor.khrfxq.tpdvus())
					{
						return vswqqf.ymnhmm(0) != 0;
					}
					break;
				case 2:
					return vswqqf.ymnhmm(1) != 0;
				}
			}
		}

		public virtual void juxyqi()
		{
		}

		public virtual bool juxyqj(out int value)
		{
			if (!juxyqm())
			{
				value = vswqqf.ymnhmm(0);
				return vswqqf.ymnhmm(0) != 0;
			}
			bytesInBuffer -= vswqqf.ymnhmm(1);
			// The first byte is the high-order part, so the value is big-endian; if the second
			// byte is missing, value keeps only this shifted byte.
			value = buffer[position] << vswqqf.ymnhmm(8);
			position += vswqqf.ymnhmm(1);
			if (!juxyqm())
			{
				return vswqqf.ymnhmm(0) != 0;
			}
			bytesInBuffer -= vswqqf.ymnhmm(1);
			value = value + buffer[position];
			position += vswqqf.ymnhmm(1);
			return vswqqf.ymnhmm(1) != 0;
		}

		public virtual bool juxyqk(out int value)
		{
			if (!juxyqm())
			{
				value = vswqqf.ymnhmm(0);
				return vswqqf.ymnhmm(0) != 0;
			}
			bytesInBuffer -= vswqqf.ymnhmm(1);
			value = buffer[position];
			position += vswqqf.ymnhmm(1);
			return vswqqf.ymnhmm(1) != 0;
		}

		public virtual int juxyql(byte[] destination, int amount)
		{
			int count = amount;
			// Copies only what is already buffered and never refills, so the result can be less
			// than amount, or zero.
			if (count > bytesInBuffer)
			{
				count = bytesInBuffer;
			}
			for (int i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1))
			{
				destination[i] = buffer[position];
				position += vswqqf.ymnhmm(1);
				bytesInBuffer -= vswqqf.ymnhmm(1);
			}
			return count;
		}

		public virtual bool juxyqm()
		{
			int available = bytesInBuffer;
			if (available == 0 && !tupyav())
			{
				return vswqqf.ymnhmm(0) != 0;
			}
			return vswqqf.ymnhmm(1) != 0;
		}

	}
}
