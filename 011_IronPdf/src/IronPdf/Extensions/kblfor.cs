/*
 * Drives per-step state on the shared object passed to the constructor. A flag decides between a
 * reset branch and a setup branch; the setup branch may swap the active nrpuye and set the flag. A
 * counter, advanced by qjbvdh, gives the bounds written to nrpuut. qjbvdj builds a lookup table
 * and stores it, with its start index, on the shared object.
 */
namespace IronPdf.Extensions
{
	internal partial class kblfor
	{
		public kblfor(kblfnq xj)
		{
			this.fgbtom = xj;
			this.qjbvdi();
		}

		public void qjbvdg()
		{
			if (this.fgbtoo)
			{
				this.fgbtoo = kbljmm.ohbdnm(0) != 0;
				this.fgbtom.nrpuye.jyynut(kbljmm.ohbdnm(0) != 0);
				this.fgbtom.nrpuxx.pvgekx((kblfpl)kbljmm.ohbdnm(5));
				this.fgbtom.nrpuxv.ejkdrr((kblfpl)kbljmm.ohbdnm(5));
			}
			else
			{
				if (this.fgbtom.nrpuvi && this.fgbtom.nrpuvv == null)
				{
					if (this.fgbtom.nrpuvk && this.fgbtom.nrpuvo)
					{
						// Choosing fgbtor sets the flag, so the next call to qjbvdg takes the
						// reset branch instead.
						this.fgbtom.nrpuye = this.fgbtor;
						this.fgbtoo = kbljmm.ohbdnm(1) != 0;
					}
					else if (this.fgbtom.nrpuvm)
					{
						this.fgbtom.nrpuye = this.fgbtoq;
					}
					else
					{
						this.fgbtom.pxedxg((kblfns)kbljmm.ohbdnm(44));
					}
				}
				this.fgbtom.nrpuyb.agrorp();
				this.fgbtom.nrpuxw.ekgbqz();
				if (!this.fgbtom.nrpuve)
				{
					this.fgbtom.nrpuyc.xrkwnh();
					if (this.fgbtom.nrpuvi)
					{
						this.fgbtom.nrpuye.jyynut(this.fgbtoo);
					}
					this.fgbtom.nrpuxx.pvgekx((kblfpl)(this.fgbtoo ? kbljmm.ohbdnm(6) : kbljmm.ohbdnm(0)));
					this.fgbtom.nrpuxv.ejkdrr((kblfpl)kbljmm.ohbdnm(0));
				}
			}
			if (this.fgbtom.nrpuut != null)
			{
				this.fgbtom.nrpuut.miduuu = this.fgbton;
				// The upper bound sits further above the counter while the flag is set. It grows
				// again when nrpuvd holds and xcg returns false.
				this.fgbtom.nrpuut.miduuv = this.fgbton + (this.fgbtoo ? kbljmm.ohbdnm(5) : kbljmm.ohbdnm(1));
				if (this.fgbtom.nrpuvd && !this.fgbtom.nrpuxy.xcg())
				{
					this.fgbtom.nrpuut.miduuv += this.fgbtom.nrpuvo ? kbljmm.ohbdnm(5) : kbljmm.ohbdnm(1);
				}
			}
		}

		public void qjbvdh()
		{
			if (this.fgbtom.nrpuvi)
			{
				this.fgbtom.nrpuye.jyynux();
			}
			this.fgbton += kbljmm.ohbdnm(1);
		}

		public bool xca()
		{
			return this.fgbtoo;
		}

		private void qjbvdj()
		{
			byte[] table = new byte[kbljmm.ohbdnm(57)];
			int index = kbljmm.ohbdnm(0);
			int start = kbljmm.ohbdnm(171);
			// The table is stored before it is filled, and since arrays are references, the shared
			// object sees the filled values.
			this.fgbtom.nrpuxf = start;
			this.fgbtom.nrpuxe = table;
			while (index <= kbljmm.ohbdnm(27))
			{
				table[start + index] = (byte)index;
				index += kbljmm.ohbdnm(1);
			}
			while (index < kbljmm.ohbdnm(60))
			{
				table[start + index] = (byte)kbljmm.ohbdnm(27);
				index += kbljmm.ohbdnm(1);
			}
		}

		private kblfnq fgbtom;

		private int fgbton;

		private bool fgbtoo;

		private bool fgbtop;

		private kblfpb fgbtoq;

		private kblfpb fgbtor;
	}
}
