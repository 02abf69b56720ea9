/*
 * Abstract byte reader over a buffer that subclasses supply through gqmxhm and refill through
 * uhnaxh. It tracks a read position and a count of unread bytes. The single-byte, two-byte, skip
 * and copy methods all advance the position and shrink the count together, and gqmxhv calls uhnaxh
 * when the count reaches zero. rdpkiy is separate: it loops over a seyqty's irgcpy value and sorts
 * it into cases relative to aytt.
 */
namespace IronPdf.Extensions
{
	internal abstract class seyqux
	{
		/// <summary>
		/// Current buffer; replaced only through gqmxhm.
		/// </summary>
		private byte[] vxxlfk;
		/// <summary>
		/// Count of unread bytes left in vxxlfk; reaching zero triggers a refill in gqmxhv.
		/// </summary>
		private int vxxlfl;
		/// <summary>
		/// Index of the next byte to read in vxxlfk; moves in step with vxxlfl.
		/// </summary>
		private int vxxlfm;
		public abstract void wlipbo();
		public abstract bool uhnaxh();
		/// <summary>
		/// Installs a new buffer with dws readable bytes and resets the read index.
		/// </summary>
		protected void gqmxhm(byte[] dwr, int dws)
		{
			vxxlfk = dwr;
			vxxlfl = dws;
			vxxlfm = seyvvw.vgnykc(0);
		}
		public virtual void rdpkix(int aytq)
		{
			if (aytq > seyvvw.vgnykc(0))
			{
				// If the skip is larger than what is buffered, the whole remaining count is
				// subtracted and uhnaxh is called. The loop ends only once vxxlfl is at least the
				// leftover skip, and the rest is then consumed from the current buffer.
				while (aytq > vxxlfl)
				{
					aytq -= vxxlfl;
					uhnaxh();
				}
				vxxlfm += aytq;
				vxxlfl -= aytq;
			}
		}
		/// <summary>
		/// Logs the start through wamoky, then loops: it classifies irgcpy into num5, logs that
		/// through wamolb, and lets the switch decide whether to return or repeat.
		/// </summary>
		public virtual bool rdpkiy(seyqty ayts, int aytt)
		{
			seyqty obj = ayts;
			int num = seyvvw.vgnykc(144);
			object[] array = new object[seyvvw.vgnykc(6)];
			array[seyvvw.vgnykc(0)] = ayts.irgcpy;
			array[seyvvw.vgnykc(1)] = aytt;
			obj.wamoky((seyqua)num, array);
			while (true)
			{
				int num3 = ayts.irgcpy;
				int num5;
				if (num3 < seyvvw.vgnykc(237))
				{
					num5 = seyvvw.vgnykc(6);
				}
				else if (num3 < seyvvw.vgnykc(317) || num3 > seyvvw.vgnykc(355))
				{
					num5 = seyvvw.vgnykc(7);
				}
				else if (num3 == seyvvw.vgnykc(317) + (aytt + seyvvw.vgnykc(1) & seyvvw.vgnykc(35)) || num3 == seyvvw.vgnykc(317) + (aytt + seyvvw.vgnykc(6) & seyvvw.vgnykc(35)))
				{
					num5 = seyvvw.vgnykc(7);
				}
				else if (num3 == seyvvw.vgnykc(317) + (aytt - seyvvw.vgnykc(1) & seyvvw.vgnykc(35)) || num3 == seyvvw.vgnykc(317) + (aytt - seyvvw.vgnykc(6) & seyvvw.vgnykc(35)))
				{
					num5 = seyvvw.vgnykc(6);
				}
				else
				{
					num5 = seyvvw.vgnykc(1);
				}
				seyqty obj2 = ayts;
				int num6 = seyvvw.vgnykc(2);
				int num7 = seyvvw.vgnykc(125);
				object[] array2 = new object[seyvvw.vgnykc(6)];
				array2[seyvvw.vgnykc(0)] = ayts.irgcpy;
				array2[seyvvw.vgnykc(1)] = num5;
				obj2.wamolb(num6, (seyqua)num7, array2);
				// An arm with no return, or a num5 that matches no case, sends control back to
				// reclassify irgcpy.
				switch (num5 - seyvvw.vgnykc(1))
				{
				case 0:
					ayts.irgcpy = seyvvw.vgnykc(0);
					return seyvvw.vgnykc(1) != 0;
				case 1:
					// Repeats only while irgcqe.pbvigw succeeds.
					if (!ayts.irgcqe.pbvigw())
					{
						return seyvvw.vgnykc(0) != 0;
					}
					break;
				case 2:
					return seyvvw.vgnykc(1) != 0;
				}
			}
		}
		public virtual void rdpkiz()
		{
		}
		/// <summary>
		/// Combines two bytes: the first is shifted left and the second is added to it.
		/// </summary>
		public virtual bool gqmxhs(out int aytw)
		{
			if (!gqmxhv())
			{
				aytw = seyvvw.vgnykc(0);
				return seyvvw.vgnykc(0) != 0;
			}
			vxxlfl -= seyvvw.vgnykc(1);
			aytw = vxxlfk[vxxlfm] << seyvvw.vgnykc(8);
			vxxlfm += seyvvw.vgnykc(1);
			// If the second byte cannot be read, aytw keeps the shifted first byte and the failure
			// result is returned.
			if (!gqmxhv())
			{
				return seyvvw.vgnykc(0) != 0;
			}
			vxxlfl -= seyvvw.vgnykc(1);
			aytw = aytw + vxxlfk[vxxlfm];
			vxxlfm += seyvvw.vgnykc(1);
			return seyvvw.vgnykc(1) != 0;
		}
		public virtual bool gqmxht(out int aytx)
		{
			if (!gqmxhv())
			{
				aytx = seyvvw.vgnykc(0);
				return seyvvw.vgnykc(0) != 0;
			}
			vxxlfl -= seyvvw.vgnykc(1);
			aytx = vxxlfk[vxxlfm];
			vxxlfm += seyvvw.vgnykc(1);
			return seyvvw.vgnykc(1) != 0;
		}
		/// <summary>
		/// Copies at most aytz bytes into ayty from index 0, capped by the bytes buffered now, and
		/// never refills. For example, aytz 10 with 4 bytes left copies 4 and returns 4.
		/// </summary>
		public virtual int gqmxhu(byte[] ayty, int aytz)
		{
			int num = aytz;
			if (num > vxxlfl)
			{
				num = vxxlfl;
			}
			for (int num2 = seyvvw.vgnykc(0); num2 < num; num2 += seyvvw.vgnykc(1))
			{
				ayty[num2] = vxxlfk[vxxlfm];
				vxxlfl -= seyvvw.vgnykc(1);
				vxxlfm += seyvvw.vgnykc(1);
			}
			return num;
		}
		/// <summary>
		/// Refills through uhnaxh only when the buffer is empty, so callers can check this before
		/// each byte.
		/// </summary>
		public virtual bool gqmxhv()
		{
			if (vxxlfl == 0 && !uhnaxh())
			{
				return seyvvw.vgnykc(0) != 0;
			}
			return seyvvw.vgnykc(1) != 0;
		}
	}
}
