/*
 * Builds a row of curaik cells from a curaim format and a cell source, giving each cell a width
 * and a running right edge, and writes the row to a stream. ysfxyq drives output: the header from
 * ppemxo, each cell's own ysfxyq content, closing bytes, and a repeated header when
 * depynd.dcxpkm().lrxwws() is true. The cell list and depysc are filled at construction, and
 * ppemxp can drop cells before writing.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed partial class curail : curahw
	{
		/// <summary>
		/// Fixed byte blocks written as they are by ppemxo and ysfxyq; each is built once and
		/// shared by every instance.
		/// </summary>
		private readonly static byte[] depyrc = curafd.luifaj(curcin.empldf("", 59874));
		private readonly static byte[] depyrd = curafd.luifaj(curcin.empldf("", 63580));
		private readonly static byte[] depyre = curafd.luifaj(curcin.empldf("", 61327));
		private readonly static byte[] depyrf = curafd.luifaj(curcin.empldf("", 62953));
		private readonly static byte[] depyrg = curafd.luifaj(curcin.empldf("", 60755));
		private readonly static byte[] depyrh = curafd.luifaj(curcin.empldf("", 62044));
		private readonly static byte[] depyri = curafd.luifaj(curcin.empldf("", 61790));
		private readonly static byte[] depyrj = curafd.luifaj(curcin.empldf("", 62668));
		private readonly static byte[] depyrk = curafd.luifaj(curcin.empldf("", 63734));
		private readonly static byte[] depyrl = curafd.luifaj(curcin.empldf("", 63367));
		private readonly static byte[] depyrm = curafd.luifaj(curcin.empldf("", 61516));
		private readonly static byte[] depyrn = curafd.luifaj(curcin.empldf("", 57513));
		private readonly static byte[] depyro = curafd.luifaj(curcin.empldf("", 59312));
		private readonly static byte[] depyrp = curafd.luifaj(curcin.empldf("", 57907));
		private readonly static byte[] depyrq = curafd.luifaj(curcin.empldf("", 63564));
		private readonly static byte[] depyrr = curafd.luifaj(curcin.empldf("", 59828));
		private readonly static byte[] depyrs = curafd.luifaj(curcin.empldf("", 61172));
		private readonly static byte[] depyrt = curafd.luifaj(curcin.empldf("", 61328));
		private readonly static byte[] depyru = curafd.luifaj(curcin.empldf("", 58946));
		private readonly static byte[] depyrv = curafd.luifaj(curcin.empldf("", 57793));
		private readonly static byte[] depyrw = curafd.luifaj(curcin.empldf("", 60692));
		private readonly static byte[] depyrx = curafd.luifaj(curcin.empldf("", 58009));
		private readonly static byte[] depyry = curafd.luifaj(curcin.empldf("", 61888));

		/// <summary>
		/// ppemxq returns this same list object, so changes a caller makes to it show up in later
		/// writes.
		/// </summary>
		private ArrayList depyrz;

		private readonly curaim depysa;

		private readonly int depysb;

		/// <summary>
		/// Scaled row width; it is the base for every cell width and is also written in the header.
		/// </summary>
		private int depysc;

		protected internal curail(curako owner, curaim rowFormat, curagm cells, int depth)
		: base(owner)
		{
			depysa = rowFormat;
			ppemxm(cells);
			depysb = depth;
		}

		protected internal curail(curako owner, curaim rowFormat, curapq cells, int depth)
		: base(owner)
		{
			depysa = rowFormat;
			depysb = depth;
			ppemxn(cells);
		}

		private void ppemxm(curagm cells)
		{
			depyrz = new ArrayList();
			// Takes the first value of depynd.dcxpkl().wnieps(), subtracts two others, then scales
			// the result by helulz() over curcik.emplcx(26); the int cast truncates.
			depysc = depynd.dcxpkl().wnieps().hsywdt() - depynd.dcxpkl().wnieps().hsywdp() - depynd.dcxpkl().wnieps().hsywdq();
			depysc = (int)(depysc * depysa.helulz() / curcik.emplcx(26));
			int right = curcik.emplcv(0);
			int index = curcik.emplcv(0);
			// An empty source leaves an empty list. right is a running sum, so widths 200 and 600
			// give right edges 200 and 800; truncating each width can leave the last edge below
			// the untruncated total.
			while (index < cells.bvnqdd)
			{
				int width = (int)(depysc * depysa.helulw()[index] / curcik.emplcx(26));
				right += width;
				curaex source = (curaex)cells.oxjoha(index);
				curaik cell = new curaik(depynd, this, source);
				cell.ecxfhg(right);
				cell.ecxfhh(width);
				depyrz.Add(cell);
				index += curcik.emplcv(1);
			}
		}

		private void ppemxo(System.IO.Stream output)
		{
			output.Write(depyrg, curcik.emplcv(0), depyrg.Length);
			depynd.dcxpkr(output);
			output.Write(depyry, curcik.emplcv(0), depyry.Length);
			output.Write(depyrx, curcik.emplcv(0), depyrx.Length);
			// The scaled row width follows the fixed prefix blocks.
			byte[] value = kmjfnn(depysc);
			output.Write(value, curcik.emplcv(0), value.Length);
			if (depysa.helult())
			{
				output.Write(depyrw, curcik.emplcv(0), depyrw.Length);
			}
			// depyrv is written only when this row's depth is no greater than helulv().
			if (depysb <= depysa.helulv())
			{
				output.Write(depyrv, curcik.emplcv(0), depyrv.Length);
			}
			// helulq() picks a block; 3 and 8 share depyrd, and any other value writes nothing
			// here.
			switch (depysa.helulq())
			{
			case 0:
				output.Write(depyre, curcik.emplcv(0), depyre.Length);
				break;
			case 2:
				output.Write(depyrf, curcik.emplcv(0), depyrf.Length);
				break;
			case 1:
				output.Write(depyrc, curcik.emplcv(0), depyrc.Length);
				break;
			case 3:
			case 8:
				output.Write(depyrd, curcik.emplcv(0), depyrd.Length);
				break;
			}
			output.Write(depyru, curcik.emplcv(0), depyru.Length);
			curaij format = depysa.helulr();
			// A null format writes nothing.
			if (format != null)
			{
				format.ysfxyq(output);
			}
			// Only when helulu() exceeds curcik.emplcx(1); all four paired blocks carry the same
			// value, helulu() divided by curcik.emplcx(28) and truncated.
			if (depysa.helulu() > curcik.emplcx(1))
			{
				output.Write(depyrn, curcik.emplcv(0), depyrn.Length);
				value = kmjfnn((int)(depysa.helulu() / curcik.emplcx(28)));
				output.Write(value, curcik.emplcv(0), value.Length);
				output.Write(depyro, curcik.emplcv(0), depyro.Length);
				output.Write(depyrr, curcik.emplcv(0), depyrr.Length);
				value = kmjfnn((int)(depysa.helulu() / curcik.emplcx(28)));
				output.Write(value, curcik.emplcv(0), value.Length);
				output.Write(depyrs, curcik.emplcv(0), depyrs.Length);
				output.Write(depyrp, curcik.emplcv(0), depyrp.Length);
				value = kmjfnn((int)(depysa.helulu() / curcik.emplcx(28)));
				output.Write(value, curcik.emplcv(0), value.Length);
				output.Write(depyrq, curcik.emplcv(0), depyrq.Length);
				output.Write(depyrl, curcik.emplcv(0), depyrl.Length);
				value = kmjfnn((int)(depysa.helulu() / curcik.emplcx(28)));
				output.Write(value, curcik.emplcv(0), value.Length);
				output.Write(depyrm, curcik.emplcv(0), depyrm.Length);
			}
			output.Write(depyrh, curcik.emplcv(0), depyrh.Length);
			// Both values come from heluls() with the same division, so they are equal.
			value = kmjfnn((int)(depysa.heluls() / curcik.emplcx(28)));
			output.Write(value, curcik.emplcv(0), value.Length);
			value = kmjfnn((int)(depysa.heluls() / curcik.emplcx(28)));
			output.Write(value, curcik.emplcv(0), value.Length);
			int index = curcik.emplcv(0);
			depynd.dcxpkr(output);
			output.Write(depyri, curcik.emplcv(0), depyri.Length);
			output.Write(depyrk, curcik.emplcv(0), depyrk.Length);
			// Cells write their ysfxyr parts in list order, the same order in which ysfxyq later
			// writes their contents.
			while (index < depyrz.Count)
			{
				((curaik)depyrz[index]).ysfxyr(output);
				index += curcik.emplcv(1);
			}
		}

		/// <summary>
		/// Removes every cell whose ecxfhi() is true. After a removal the index is not advanced,
		/// because the next cell has shifted into that slot.
		/// </summary>
		protected internal void ppemxp()
		{
			int index = curcik.emplcv(0);
			while (index < depyrz.Count)
			{
				if (((curaik)depyrz[index]).ecxfhi())
				{
					depyrz.RemoveAt(index);
					continue;
				}
				index += curcik.emplcv(1);
			}
		}

		protected internal ArrayList ppemxq()
		{
			return depyrz;
		}

		protected internal curaim ppemxr()
		{
			return depysa;
		}

		/// <summary>
		/// Output order is: header, cell bodies, the depynb bytes from curahw, an optional second
		/// header, then depyrt and a final depynd.dcxpkr call.
		/// </summary>
		public override void ysfxyq(System.IO.Stream beol)
		{
			ppemxo(beol);
			int index = curcik.emplcv(0);
			while (index < depyrz.Count)
			{
				curaik cell = (curaik)depyrz[index];
				cell.ysfxyq(beol);
				index += curcik.emplcv(1);
			}
			beol.Write(curahw.depynb, curcik.emplcv(0), curahw.depynb.Length);
			// The repeated header uses the current cell list and depysc, so it matches the first
			// one unless the cells change in between.
			if (depynd.dcxpkm().lrxwws())
			{
				ppemxo(beol);
			}
			beol.Write(depyrt, curcik.emplcv(0), depyrt.Length);
			depynd.dcxpkr(beol);
		}
	}
}
