/*
 * Builds a decoding table from an array of per-symbol lengths, then reads symbols from a vswqfm
 * bit source with it. mmjvnj must run first: it fills the table's limits, bases and symbols arrays
 * and sets the symbol count that mmjvni later checks. mmjvni takes masked bits from the reader and
 * walks a fixed comparison tree over the limits to choose a length. It then passes that length to
 * the reader and maps the bits to a slot in the symbols array.
 */
namespace IronPdf.Extensions
{
	internal static class vswqgk
	{
		internal static uint mmjvnh(this vswqfm reader, vswqgp table)
		{
			return (uint)vswqgk.mmjvni(reader, table);
		}

		internal static int mmjvni(this vswqfm reader, vswqgp table)
		{
			// The nested tests below are an unrolled search over fixed entries of limits; bits
			// that are not below any tested limit fall to the last branch, which picks a fixed
			// length.
			long bits = reader.iaoxsh() & (long)vswqqf.ymnhmm(2871);
			int[] limits = table.yjxvhl;
			int length;
			if (bits < (long)limits[vswqqf.ymnhmm(8)])
			{
				if (bits < (long)limits[vswqqf.ymnhmm(2)])
				{
					if (bits < (long)limits[vswqqf.ymnhmm(6)])
					{
						length = (bits < (long)limits[vswqqf.ymnhmm(1)]) ? vswqqf.ymnhmm(1) : vswqqf.ymnhmm(6);
					}
					else
					{
						length = (bits < (long)limits[vswqqf.ymnhmm(7)]) ? vswqqf.ymnhmm(7) : vswqqf.ymnhmm(2);
					}
				}
				else if (bits < (long)limits[vswqqf.ymnhmm(5)])
				{
					length = (bits < (long)limits[vswqqf.ymnhmm(29)]) ? vswqqf.ymnhmm(29) : vswqqf.ymnhmm(5);
				}
				else
				{
					length = (bits < (long)limits[vswqqf.ymnhmm(35)]) ? vswqqf.ymnhmm(35) : vswqqf.ymnhmm(8);
				}
			}
			else if (bits < (long)limits[vswqqf.ymnhmm(73)])
			{
				if (bits < (long)limits[vswqqf.ymnhmm(17)])
				{
					length = (bits < (long)limits[vswqqf.ymnhmm(34)]) ? vswqqf.ymnhmm(34) : vswqqf.ymnhmm(17);
				}
				else
				{
					length = (bits < (long)limits[vswqqf.ymnhmm(4)]) ? vswqqf.ymnhmm(4) : vswqqf.ymnhmm(73);
				}
			}
			else if (bits < (long)limits[vswqqf.ymnhmm(75)])
			{
				length = (bits < (long)limits[vswqqf.ymnhmm(74)]) ? vswqqf.ymnhmm(74) : vswqqf.ymnhmm(75);
			}
			else
			{
				length = vswqqf.ymnhmm(44);
			}
			reader.iaoxse(length);
			// The distance of bits from the previous length's limit, shifted by tbejwv, is added
			// to the base for this length to give the symbol's slot.
			int index = table.yjxvhn[length] + vswqcw.tbejwv((int)bits - limits[length - vswqqf.ymnhmm(1)], vswqqf.ymnhmm(37) - length);
			// An index past the filled symbols falls back to a fixed slot instead of reaching
			// entries that mmjvnj did not place.
			if (index >= table.yjxvho)
			{
				index = vswqqf.ymnhmm(0);
			}
			return table.yjxvhm[index];
		}

		internal static void mmjvnj(byte[] lengths, int offset, vswqgp table, int count)
		{
			int[] lengthCounts = new int[vswqqf.ymnhmm(37)];
			int[] nextIndices = null;
			int[] bases = table.yjxvhn;
			// The symbols and counts are cleared first, so a table can be rebuilt for a new
			// lengths array.
			vswqcw.tbejxd<int>(table.yjxvhm, vswqqf.ymnhmm(0));
			vswqcw.tbejxd<int>(lengthCounts, vswqqf.ymnhmm(0));
			nextIndices = new int[vswqqf.ymnhmm(37)];
			int i;
			for (i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1))
			{
				// Each length is masked before it is used as an index into lengthCounts.
				lengthCounts[lengths[offset + i] & vswqqf.ymnhmm(44)] += vswqqf.ymnhmm(1);
			}
			// Zero-length entries are counted and then discarded here, so they take no codes and
			// shift no bases.
			lengthCounts[vswqqf.ymnhmm(0)] = vswqqf.ymnhmm(0);
			long code = vswqqf.ymnhmm(0);
			table.yjxvhl[vswqqf.ymnhmm(0)] = vswqqf.ymnhmm(0);
			bases[vswqqf.ymnhmm(0)] = vswqqf.ymnhmm(0);
			nextIndices[vswqqf.ymnhmm(0)] = vswqqf.ymnhmm(0);
			for (i = vswqqf.ymnhmm(1); i < vswqqf.ymnhmm(37); i += vswqqf.ymnhmm(1))
			{
				code = vswqqf.ymnhmm(6) * (code + lengthCounts[i]);
				long limit = code << (vswqqf.ymnhmm(44) - i & vswqqf.ymnhmm(110));
				if (limit > vswqqf.ymnhmm(278))
				{
					limit = vswqqf.ymnhmm(278);
				}
				table.yjxvhl[i] = (int)limit;
				// bases[i] is the number of symbols with shorter nonzero lengths, so the symbols
				// of each length occupy one contiguous run.
				bases[i] = bases[i - vswqqf.ymnhmm(1)] + lengthCounts[i - vswqqf.ymnhmm(1)];
				nextIndices[i] = bases[i];
			}
			for (i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1))
			{
				if (lengths[offset + i] != 0)
				{
					// Symbols keep their input order within each length's run; zero-length entries
					// get no slot.
					table.yjxvhm[nextIndices[lengths[offset + i] & vswqqf.ymnhmm(44)]++] = i;
				}
			}
			table.yjxvho = count;
		}
	}
}
