/*
 * Reads bytes one after another from a buffer that subclasses supply through the protected setter,
 * tracking a read offset and a count of unread bytes. When the count reaches zero, readers call
 * the abstract refill method, and its result decides whether reading goes on. The single-byte
 * read, two-byte read, bulk copy and skip all share that offset and count, so the setter has to
 * run before any read. A separate virtual method runs a status loop over a value held on the
 * object passed to it.
 */
namespace IronPdf.Extensions
{
	internal abstract class kblfop
	{
		public abstract void wchsuu();

		public abstract bool tmsmar();

		protected void tlygoi(byte[] xi, int a)
		{
			// The count, not the array length, bounds later reads, and the offset restarts at the
			// front of the new buffer.
			this.remaining = a;
			this.offset = kbljmm.ohbdnm(0);
			this.buffer = xi;
		}

		public virtual void tmsmas(int sgg)
		{
			if (sgg <= kbljmm.ohbdnm(0))
			{
				return;
			}
			// Each pass uses up whatever is left in the current buffer and asks for a refill, so
			// the loop ends only once the remaining skip fits inside the current buffer.
			for (;;)
			{
				if (sgg <= this.remaining)
				{
					break;
				}
				sgg -= this.remaining;
				this.tmsmar();
			}
			this.offset += sgg;
			this.remaining -= sgg;
		}

		public virtual bool tmsmat(kblfnq sgi, int a)
		{
			object[] array = new object[kbljmm.ohbdnm(5)];
			array[kbljmm.ohbdnm(0)] = sgi.nrpuxt;
			array[kbljmm.ohbdnm(1)] = a;
			sgi.pxedxh((kblfns)kbljmm.ohbdnm(147), array);
			int status = kbljmm.ohbdnm(1);
			for (;;)
			{
				// The chain picks one of three statuses from nrpuxt, comparing it with range
				// limits and with values built from a by a masked sum or difference.
				if (sgi.nrpuxt < kbljmm.ohbdnm(183))
				{
					status = kbljmm.ohbdnm(5);
				}
				else if (sgi.nrpuxt < kbljmm.ohbdnm(197) || sgi.nrpuxt > kbljmm.ohbdnm(268))
				{
					status = kbljmm.ohbdnm(6);
				}
				else if (sgi.nrpuxt == kbljmm.ohbdnm(197) + (a + kbljmm.ohbdnm(1) & kbljmm.ohbdnm(35)) || sgi.nrpuxt == kbljmm.ohbdnm(197) + (a + kbljmm.ohbdnm(5) & kbljmm.ohbdnm(35)))
				{
					status = kbljmm.ohbdnm(6);
				}
				else if (sgi.nrpuxt == kbljmm.ohbdnm(197) + (a - kbljmm.ohbdnm(1) & kbljmm.ohbdnm(35)) || sgi.nrpuxt == kbljmm.ohbdnm(197) + (a - kbljmm.ohbdnm(5) & kbljmm.ohbdnm(35)))
				{
					status = kbljmm.ohbdnm(5);
				}
				else
				{
					status = kbljmm.ohbdnm(1);
				}
				object[] details = new object[kbljmm.ohbdnm(5)];
				details[kbljmm.ohbdnm(0)] = sgi.nrpuxt;
				details[kbljmm.ohbdnm(1)] = status;
				sgi.pxedxg(kbljmm.ohbdnm(2), (kblfns)kbljmm.ohbdnm(128), details);
				// The first status clears nrpuxt and succeeds, and the third succeeds without
				// clearing it. The second status retries the loop only while hedgvu succeeds and
				// returns false otherwise.
				switch (status - kbljmm.ohbdnm(1))
				{
				case 0:
					sgi.nrpuxt = kbljmm.ohbdnm(0);
					return kbljmm.ohbdnm(1) != 0;
				case 1:
					if (!sgi.nrpuxz.hedgvu())
					{
						return kbljmm.ohbdnm(0) != 0;
					}
					break;
				case 2:
					return kbljmm.ohbdnm(1) != 0;
				}
			}
		}

		public virtual void tmsmau()
		{
		}

		public virtual bool tlygoi(out int sgk)
		{
			if (!this.tlygol())
			{
				sgk = kbljmm.ohbdnm(0);
				return kbljmm.ohbdnm(0) != 0;
			}
			this.remaining -= kbljmm.ohbdnm(1);
			// The first byte is shifted left to form the high part. If the second byte cannot be
			// had, the method returns false with only that part in sgk.
			sgk = (int)this.buffer[this.offset] << kbljmm.ohbdnm(7);
			this.offset += kbljmm.ohbdnm(1);
			if (!this.tlygol())
			{
				return kbljmm.ohbdnm(0) != 0;
			}
			this.remaining -= kbljmm.ohbdnm(1);
			sgk = sgk + (int)this.buffer[this.offset];
			this.offset += kbljmm.ohbdnm(1);
			return kbljmm.ohbdnm(1) != 0;
		}

		public virtual bool tlygoj(out int sgl)
		{
			if (!this.tlygol())
			{
				sgl = kbljmm.ohbdnm(0);
				return kbljmm.ohbdnm(0) != 0;
			}
			this.remaining -= kbljmm.ohbdnm(1);
			sgl = (int)this.buffer[this.offset];
			this.offset += kbljmm.ohbdnm(1);
			return kbljmm.ohbdnm(1) != 0;
		}

		public virtual int tlygok(byte[] sgm, int a)
		{
			int count = a;
			// The copy is capped at the bytes left in the current buffer, with no refill, so a
			// result below a can mean the buffer simply ran out.
			if (count > this.remaining)
			{
				count = this.remaining;
			}
			for (int i = kbljmm.ohbdnm(0); i < count; i += kbljmm.ohbdnm(1))
			{
				sgm[i] = this.buffer[this.offset];
				this.offset += kbljmm.ohbdnm(1);
				this.remaining -= kbljmm.ohbdnm(1);
			}
			return count;
		}

		public virtual bool tlygol()
		{
			// Only an empty buffer triggers a refill, and false from the refill means no more
			// data.
			if (this.remaining == 0)
			{
				if (!this.tmsmar())
				{
					return kbljmm.ohbdnm(0) != 0;
				}
			}
			return kbljmm.ohbdnm(1) != 0;
		}

		protected kblfop()
		{
		}

		private byte[] buffer;

		private int remaining;

		private int offset;
	}
}
