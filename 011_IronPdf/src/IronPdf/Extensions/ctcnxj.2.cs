/*
 * Two readers that each take a length through wilvdg. When vfsvgf is set, they pass the shortened
 * length to wilvdi and return. Otherwise they read the body through wilvdh into a new byte array
 * and file it by an index byte in vfsvgh, vfsvgi or vfsvgj. Short lengths, out-of-range indexes
 * and, in wilvcw, an unexpected flag pattern are reported through ctcnww.owitab with vfsvce and
 * its ldvskn member. Several steps run as small state machines: each pass XORs the state with a
 * constant, a switch picks the next step, and the default case resets the state.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class ctcnxj : ctcnwx
	{
		/// <summary>
		/// Reads one or more fixed-size tables from a run of length bytes. Each pass fills a header
		/// into a new array, reads the table body after it through wilvdh, and files the array
		/// under its index in vfsvgh.
		/// </summary>
		private bool wilvcv()
		{
			ushort length;
			if (!this.wilvdg(out length))
			{
				return ctcrst.rxbajm(0) != 0;
			}
			if (length <= ctcrst.rxbajm(5))
			{
				if (!this.vfsvgf)
				{
					ctcnww.owitab(this.vfsvce, this.vfsvce.ldvskn, ctcrsw.rxbajm("bbhbl>", 57793), ctcrsw.rxbajm("\r\n(\u0019", 63177), new object[ctcrst.rxbajm(0)]);
				}
				return ctcrst.rxbajm(0) != 0;
			}
			if (this.vfsvgf)
			{
				this.wilvdi((ushort)(length - ctcrst.rxbajm(5)));
				return ctcrst.rxbajm(1) != 0;
			}
			// The part counted by rxbajm(5) is removed once, up front. The loop then consumes
			// rxbajm(114) bytes for each table.
			length = (ushort)(length - ctcrst.rxbajm(5));
			for (;;)
			{
				// A remainder smaller than one table body is reported and ends the read, even if
				// earlier tables were already stored.
				if (length < ctcrst.rxbajm(114))
				{
					ctcnww.owitab(this.vfsvce, this.vfsvce.ldvskn, ctcrsw.rxbajm("bbhbl>", 57793), ctcrsw.rxbajm("\r\n(\u0019", 63177), new object[ctcrst.rxbajm(0)]);
					return ctcrst.rxbajm(0) != 0;
				}
				byte[] table = new byte[ctcrst.rxbajm(118)];
				bool read = false;
				int state = ctcrst.rxbajm(81);
				// This machine writes fixed bytes into the table header and calls wilvdh. If that
				// read fails, the method returns at once.
				while (!read)
				{
					state ^= ctcrst.rxbajm(407);
					switch (state)
					{
					case 104:
						table[ctcrst.rxbajm(1)] = (byte)ctcrst.rxbajm(213);
						state = 16;
						break;
					case 105:
						table[ctcrst.rxbajm(5)] = (byte)ctcrst.rxbajm(0);
						state = 21;
						break;
					case 106:
						if (!this.wilvdh((ushort)ctcrst.rxbajm(114), table, ctcrst.rxbajm(2)))
						{
							return ctcrst.rxbajm(0) != 0;
						}
						state = ctcrst.rxbajm(85);
						break;
					case 107:
						table[ctcrst.rxbajm(0)] = (byte)ctcrst.rxbajm(27);
						state = 17;
						break;
					case 108:
						table[ctcrst.rxbajm(6)] = (byte)ctcrst.rxbajm(116);
						state = 19;
						break;
					case 109:
						state = 20;
						break;
					case 110:
						read = true;
						break;
					default:
						state = ctcrst.rxbajm(81);
						break;
					}
				}
				// The index comes from a masked byte at the offset where wilvdh began writing, so
				// it is taken from the data just read.
				byte index = (byte)(table[ctcrst.rxbajm(2)] & ctcrst.rxbajm(47));
				bool valid = false;
				int check = ctcrst.rxbajm(79);
				// An index above rxbajm(6) is reported and ends the method. Otherwise the table is
				// stored.
				while (!valid)
				{
					check ^= ctcrst.rxbajm(332);
					switch (check)
					{
					case 120:
						check = 15;
						break;
					case 121:
						if (ctcrst.rxbajm(6) >= index)
						{
							valid = true;
							break;
						}
						check = ctcrst.rxbajm(78);
						break;
					case 122:
						ctcnww.owitab(this.vfsvce, this.vfsvce.ldvskn, ctcrsw.rxbajm("bbhbl>", 57793), ctcrsw.rxbajm("\r\n(\u0019", 63177), new object[ctcrst.rxbajm(0)]);
						check = 12;
						break;
					case 123:
						return ctcrst.rxbajm(0) != 0;
					default:
						check = ctcrst.rxbajm(79);
						break;
					}
				}
				// A later table with the same index replaces the earlier one.
				this.vfsvgh[(int)index] = table;
				bool nextTable = false;
				int next = ctcqoj.cujaub(85);
				// This machine subtracts one table body from length and checks whether bytes
				// remain. If some remain, the outer loop reads another table; if none remain, the
				// method returns.
				while (!nextTable)
				{
					next ^= ctcrst.rxbajm(151);
					switch (next)
					{
					case -119:
						if (length <= ctcrst.rxbajm(0))
						{
							next = -27;
							break;
						}
						nextTable = true;
						break;
					case -118:
						next = -29;
						break;
					case -117:
						length = (ushort)(length - ctcrst.rxbajm(114));
						next = ctcqyo.jvmeqe.ertadb.bbuhcn(86);
						break;
					case -116:
						return ctcrst.rxbajm(1) != 0;
					default:
						next = ctcqoj.cujaub(85);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Reads a single body of length bytes into an array that also holds a header. The array is
		/// filed by its index byte in vfsvgi or vfsvgj.
		/// </summary>
		private bool wilvcw()
		{
			ushort length;
			if (!this.wilvdg(out length))
			{
				return ctcrst.rxbajm(0) != 0;
			}
			if (length <= ctcrst.rxbajm(5))
			{
				if (!this.vfsvgf)
				{
					ctcnww.owitab(this.vfsvce, this.vfsvce.ldvskn, ctcrsw.rxbajm("bbhbl>", 61409), ctcrsw.rxbajm("\r\n(\u0019", 58512), new object[ctcrst.rxbajm(0)]);
				}
				return ctcrst.rxbajm(0) != 0;
			}
			if (this.vfsvgf)
			{
				this.wilvdi((ushort)(length - ctcrst.rxbajm(5)));
				return ctcrst.rxbajm(1) != 0;
			}
			// The array is sized for the header plus the body. The body is read through wilvdh
			// starting at offset rxbajm(2), and the header positions take fixed bytes and values
			// derived from length.
			byte[] segment = new byte[ctcrst.rxbajm(5) + length];
			int step = ctcrst.rxbajm(82);
			int state = -27;
			bool built = false;
			bool advance;
			while (!built)
			{
				state ^= ctcrst.rxbajm(332);
				switch (state)
				{
				case -113:
					advance = true;
					switch (step)
					{
					case 120:
						step = 16;
						break;
					case 121:
						if (!this.wilvdh((ushort)(length - ctcrst.rxbajm(5)), segment, ctcrst.rxbajm(2)))
						{
							return ctcrst.rxbajm(0) != 0;
						}
						step = ctcrst.rxbajm(84);
						break;
					case 122:
						segment[ctcrst.rxbajm(5)] = (byte)(length >> ctcrst.rxbajm(7));
						step = 21;
						break;
					case 123:
						segment[ctcrst.rxbajm(0)] = (byte)ctcrst.rxbajm(27);
						step = 20;
						break;
					case 124:
						segment[ctcrst.rxbajm(1)] = (byte)ctcrst.rxbajm(212);
						step = 18;
						break;
					case 125:
						segment[ctcrst.rxbajm(6)] = (byte)(length & ctcrst.rxbajm(27));
						step = 17;
						break;
					case 126:
						advance = false;
						built = true;
						break;
					default:
						advance = false;
						state = ctcrqn.ksxgaz(58);
						break;
					}
					if (advance)
					{
						step ^= ctcrst.rxbajm(150);
						state = ctcphd.caugxy.wxuddw(52);
					}
					break;
				case -112:
					state = -25;
					break;
				case -111:
					step = ctcrst.rxbajm(82);
					state = -27;
					break;
				case -110:
					step ^= ctcrst.rxbajm(150);
					state = ctcphd.caugxy.wxuddw(52);
					break;
				default:
					state = ctcphd.caugxy.wxuddw(52);
					break;
				}
			}
			byte index = segment[ctcrst.rxbajm(2)];
			// The bits selected by rxbajm(264) choose the target. If none are set, the array goes
			// into vfsvgi after a bound check. If they equal rxbajm(37), the masked index is used
			// for vfsvgj. Any other pattern is reported.
			if ((index & ctcrst.rxbajm(264)) == 0)
			{
				if (ctcrst.rxbajm(6) < index)
				{
					ctcnww.owitab(this.vfsvce, this.vfsvce.ldvskn, ctcrsw.rxbajm("bbhbl>", 61409), ctcrsw.rxbajm("\r\n(\u0019", 58512), new object[ctcrst.rxbajm(0)]);
					return ctcrst.rxbajm(0) != 0;
				}
				// As in wilvcv, a repeated index replaces the stored array.
				this.vfsvgi[(int)index] = segment;
				return ctcrst.rxbajm(1) != 0;
			}
			if ((index & ctcrst.rxbajm(264)) != ctcrst.rxbajm(37))
			{
				ctcnww.owitab(this.vfsvce, this.vfsvce.ldvskn, ctcrsw.rxbajm("bbhbl>", 61409), ctcrsw.rxbajm("\r\n(\u0019", 58512), new object[ctcrst.rxbajm(0)]);
				return ctcrst.rxbajm(0) != 0;
			}
			// The mask clears the selector bits, so only the low part is bound-checked and used as
			// the vfsvgj index.
			index = (byte)(index & ctcrst.rxbajm(47));
			int check = ctcqoj.cujaub(85);
			for (;;)
			{
				check ^= ctcrst.rxbajm(151);
				switch (check)
				{
				case -117:
					if (ctcrst.rxbajm(6) >= index)
					{
						this.vfsvgj[(int)index] = segment;
						return ctcrst.rxbajm(1) != 0;
					}
					check = ctcqoj.cujaub(91);
					break;
				case -116:
					ctcnww.owitab(this.vfsvce, this.vfsvce.ldvskn, ctcrsw.rxbajm("bbhbl>", 61409), ctcrsw.rxbajm("\r\n(\u0019", 58512), new object[ctcrst.rxbajm(0)]);
					check = -25;
					break;
				case -115:
					check = -28;
					break;
				case -114:
					return ctcrst.rxbajm(0) != 0;
				default:
					check = ctcqoj.cujaub(85);
					break;
				}
			}
		}
	}
}
