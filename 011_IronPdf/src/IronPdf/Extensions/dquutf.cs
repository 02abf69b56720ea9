/*
 * Holds a font's table of integer offsets and converts it between an int array and raw bytes. The
 * font constructor fills htykbu through mlmwnb, oqtmvy later re-encodes htykbu into tableData, and
 * oqtmvz writes those bytes, so oqtmvy must run before oqtmvz. The flag htykbv, set from the
 * font's vluxbe record, picks a compact two-byte entry or a four-byte entry, and both directions
 * follow the same choice. The entry's sjdeiq is set to the entry count times that width.
 */
namespace IronPdf.Extensions
{
	internal sealed class dquutf : dquutk
	{
		public const string htykbr = "loca";

		private byte[] tableData;

		internal int[] htykbu;

		public bool htykbv = false;

		public dquutf()
			: base(null, dquyji.rdaihe(593956))
		{
			htykby.sjdeis = dquyji.rdaihe(593956);
		}

		public dquutf(dquuti font)
			: base(font, dquyji.rdaihe(594009))
		{
			htykby = htykbx.vluxax[dquyji.rdaihe(594009)];
			mlmwnb();
		}

		public override void oqtmvy()
		{
			htykby.sjdeir = dquyjj.rdaihh(0);
			if (htykbv)
			{
				htykby.sjdeiq = htykbu.Length * dquyjj.rdaihh(2);
			}
			else
			{
				htykby.sjdeiq = htykbu.Length * dquyjj.rdaihh(13);
			}
			tableData = new byte[htykby.abjdru];
			int count = htykbu.Length;
			int position = dquyjj.rdaihh(0);
			if (htykbv)
			{
				for (int i = dquyjj.rdaihh(0); i < count; i += dquyjj.rdaihh(1))
				{
					// In the two-byte form, each stored offset is divided by the same factor that
					// mlmwnb multiplied by, so a read-then-write round trip yields the original
					// bytes.
					int offset = htykbu[i] / dquyjj.rdaihh(2);
					tableData[position] = (byte)(offset >> dquyjj.rdaihh(4));
					position += dquyjj.rdaihh(1);
					tableData[position] = (byte)offset;
					position += dquyjj.rdaihh(1);
				}
			}
			else
			{
				for (int j = dquyjj.rdaihh(0); j < count; j += dquyjj.rdaihh(1))
				{
					int offset = htykbu[j];
					tableData[position] = (byte)(offset >> dquyjj.rdaihh(87));
					position += dquyjj.rdaihh(1);
					tableData[position] = (byte)(offset >> dquyjj.rdaihh(35));
					position += dquyjj.rdaihh(1);
					tableData[position] = (byte)(offset >> dquyjj.rdaihh(4));
					position += dquyjj.rdaihh(1);
					tableData[position] = (byte)offset;
					position += dquyjj.rdaihh(1);
				}
			}
			htykby.sjdeio = dquutk.cfhtve(tableData);
		}

		public void mlmwnb()
		{
			htykbv = htykbx.vluxbe.htykdf == dquyjj.rdaihh(0);
			htykbx.quhmjj = htykby.sjdeir;
			if (htykbv)
			{
				int count = htykby.sjdeiq / dquyjj.rdaihh(2);
				htykbu = new int[count];
				for (int i = dquyjj.rdaihh(0); i < count; i += dquyjj.rdaihh(1))
				{
					// Compact entries are multiplied on read, so htykbu holds full-scale values in
					// either form and callers never need to check htykbv.
					htykbu[i] = dquyjj.rdaihh(2) * htykbx.irqvpj();
				}
			}
			else
			{
				int count = htykby.sjdeiq / dquyjj.rdaihh(13);
				htykbu = new int[count];
				for (int i = dquyjj.rdaihh(0); i < count; i += dquyjj.rdaihh(1))
				{
					htykbu[i] = htykbx.irqvpf();
				}
			}
		}

		public override void oqtmvz(dquuuf writer)
		{
			writer.vjivuy(tableData, dquyjj.rdaihh(0), htykby.abjdru);
		}
	}
}
