/*
 * Holds a table of glyph offsets named by the "loca" constant. The font constructor looks up the
 * table's entry and sxeduc reads the offsets, using short or long entries depending on a field of
 * the font's mvbjpg table. Short entries hold each offset divided by a factor, which reading
 * multiplies back. Long entries hold the value whole. ukiwms re-encodes the offsets into
 * tableData, so it must run before ukiwmr, which writes that buffer out.
 */
namespace IronPdf.Extensions
{
	internal class jydavc : jydavh
	{
		public const string stgynn = "loca";

		private byte[] tableData;

		internal int[] stgynq;

		public bool stgynr;

		public jydavc()
			: base(null, jydelf.pobmof(394569))
		{
			stgynu.nxvseh = jydelf.pobmof(394569);
		}

		public jydavc(jydavf font)
			: base(font, jydelf.pobmof(394564))
		{
			// Finds this table's directory entry by name first, because sxeduc takes its length
			// (nxvsef) and its nxvseg value from that entry.
			stgynu = stgynt.mvbjoz[jydelf.pobmof(394564)];
			sxeduc();
		}

		public override void ukiwms()
		{
			stgynu.nxvseg = jydelg.pobmof(0);
			if (stgynr)
			{
				stgynu.nxvsef = stgynq.Length * jydelg.pobmof(2);
			}
			else
			{
				stgynu.nxvsef = stgynq.Length * jydelg.pobmof(13);
			}
			tableData = new byte[stgynu.apcumy];
			int count = stgynq.Length;
			int position = jydelg.pobmof(0);
			if (stgynr)
			{
				for (int i = jydelg.pobmof(0); i < count; i += jydelg.pobmof(1))
				{
					int value = stgynq[i] / jydelg.pobmof(2);
					tableData[position] = (byte)(value >> jydelg.pobmof(4));
					position += jydelg.pobmof(1);
					tableData[position] = (byte)value;
					position += jydelg.pobmof(1);
				}
			}
			else
			{
				for (int i = jydelg.pobmof(0); i < count; i += jydelg.pobmof(1))
				{
					int value = stgynq[i];
					tableData[position] = (byte)(value >> jydelg.pobmof(35));
					position += jydelg.pobmof(1);
					tableData[position] = (byte)(value >> jydelg.pobmof(84));
					position += jydelg.pobmof(1);
					tableData[position] = (byte)(value >> jydelg.pobmof(4));
					position += jydelg.pobmof(1);
					tableData[position] = (byte)value;
					position += jydelg.pobmof(1);
				}
			}
			stgynu.nxvsed = jydavh.exoooc(tableData);
		}

		public void sxeduc()
		{
			// The entry count is the table length divided by the entry size of the chosen form.
			stgynr = stgynt.mvbjpg.stgypb == jydelg.pobmof(0);
			stgynt.piibog = stgynu.nxvseg;
			if (stgynr)
			{
				int count = stgynu.nxvsef / jydelg.pobmof(2);
				stgynq = new int[count];
				for (int i = jydelg.pobmof(0); i < count; i += jydelg.pobmof(1))
				{
					stgynq[i] = jydelg.pobmof(2) * stgynt.awnv();
				}
			}
			else
			{
				int count = stgynu.nxvsef / jydelg.pobmof(13);
				stgynq = new int[count];
				for (int i = jydelg.pobmof(0); i < count; i += jydelg.pobmof(1))
				{
					stgynq[i] = stgynt.awnp();
				}
			}
		}

		/// <summary>
		/// Writes the buffer that ukiwms built; before that call tableData is still null.
		/// </summary>
		public override void ukiwmr(jydawc writer)
		{
			writer.ejnapd(tableData, jydelg.pobmof(0), stgynu.apcumy);
		}
	}
}
