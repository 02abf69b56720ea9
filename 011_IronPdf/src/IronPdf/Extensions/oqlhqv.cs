/*
 * Manages one byte buffer as a pool of fixed-size units grouped into size classes, handing out
 * byte offsets into that buffer instead of objects. ykrrwo(int) sizes and allocates the buffer and
 * places one free-list head per class after the heap; ykrrwz must then run to lay out the areas
 * and build the class-size and count-to-class tables. Requests go through ykrrwt, ykrrwu and
 * ykrrww, which try a matching free list first, then carve fresh units between pdjigt and pdjigu,
 * and finally fall back to ykrrwq. That fallback merges free blocks, splits larger blocks or takes
 * units downward from pdjigx. ykrrwr drops the buffer and every view on it.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class oqlhqv
	{
		#region Constants

		public const int pdjigh = 4;

		public const int pdjigi = 4;

		public const int pdjigj = 4;

		public readonly static int pdjigk;

		/// <summary>
		/// Total number of size classes; it sizes both pdjigp and pdjigv.
		/// </summary>
		public readonly static int pdjigl;

		/// <summary>
		/// Bytes per allocation unit, at least oqlhqn.cavith; ykrrwp multiplies unit counts by it.
		/// </summary>
		public readonly static int pdjigm;

		public const int pdjign = 12;

		#endregion Constants

		#region Constructors

		public oqlhqv() => ykrrwp();

		#endregion Constructors

		#region Instance Fields

		/// <summary>
		/// Capacity passed to ykrrwo(int). ykrrwr treats zero as nothing allocated, and ykrrwo(int)
		/// skips all work when asked for the current value.
		/// </summary>
		private int pdjigo;

		/// <summary>
		/// Countdown of slow-path allocations before ykrrwq merges free blocks again; ykrrwz resets
		/// it.
		/// </summary>
		private int pdjigr;

		private int pdjigs;

		/// <summary>
		/// Low bump pointer: ykrrwt carves fresh units upward from here, never past pdjigu.
		/// </summary>
		private int pdjigt;

		/// <summary>
		/// High bump limit: ykrrwu takes single units downward from here, so pdjigt..pdjigu is the
		/// unused fresh area.
		/// </summary>
		private int pdjigu;

		private int pdjigw;

		private int pdjigx;

		private int pdjigy;

		private int pdjigz;

		private byte[] pdjiha;

		/// <summary>
		/// Offset of the first free-list head, just past the heap.
		/// </summary>
		private int pdjihb;

		/// <summary>
		/// Offset of the scratch list head that ykrrwo() uses while merging; it lies past every
		/// free-list head.
		/// </summary>
		private int pdjihc;

		private readonly int[] pdjigp = new int[pdjigl];

		private readonly int[] pdjigq = new int[oqlkwl.mkhgyn(64)];

		private oqlhqr pdjihd;

		private oqlhqq pdjihe;

		private oqlhqq pdjihf;

		private oqlhqq pdjihg;

		private readonly oqlhqr[] pdjigv = new oqlhqr[pdjigl];

		#endregion Instance Fields

		#region Instance Properties

		public int brvfbk
		{
			get { return pdjigz; }
			set { pdjigz = value; }
		}

		public int brvfbl => pdjigy;

		public int brvfbm
		{
			get { return pdjigw; }
			set { pdjigw = value; }
		}

		public int brvfbn
		{
			get { return pdjigx; }
			set { pdjigx = value; }
		}

		public byte[] brvfbo => pdjiha;

		#endregion Instance Properties

		#region Methods

		public void ykrrwp() => pdjigo = oqlkwl.mkhgyn(0);

		public void ykrrwq() => pdjigw += oqlkwl.mkhgyn(1);

		/// <summary>
		/// Pops the head of free list ubu. It reads the stored offset, points the scratch view
		/// there, and replaces the head with the value held in that block, so free blocks chain
		/// through their own bytes.
		/// </summary>
		private int awbj(int ubu)
		{
			oqlhqr rec = pdjihd;
			int code = pdjigv[ubu].dbeqad();
			rec.qqwpjd = code;
			pdjigv[ubu].dbeqad(rec.dbeqad());
			return code;
		}

		private int ykrrwp(int ubv) => pdjigm * ubv;

		private int awbi(int ubw, int a) => ubw + ykrrwp(a);

		/// <summary>
		/// Keeps the first pdjigp[b] units of a class-a block at ubx and gives the rest to the
		/// two-argument ykrrwo. If no class fits the rest exactly, the next smaller class goes
		/// first and the leftover follows. For example, a 5-unit remainder with classes of 4 and 6
		/// goes back as 4, then 1.
		/// </summary>
		private void ykrrwo(int ubx, int a, int b)
		{
			int distance = pdjigp[a] - pdjigp[b];
			int start = ubx + ykrrwp(pdjigp[b]);
			int index = pdjigq[distance - oqlkwl.mkhgyn(1)];

			if (pdjigp[index] != distance)
			{
				index = index - oqlkwl.mkhgyn(1);
				ykrrwo(start, index);
				int size = pdjigp[index];
				start += ykrrwp(size);
				distance -= size;
			}

			ykrrwo(start, pdjigq[distance - oqlkwl.mkhgyn(1)]);
		}

		public void ykrrwr()
		{
			if (pdjigo == 0)
			{
				return;
			}

			pdjigo = oqlkwl.mkhgyn(0);
			pdjigs = oqlkwl.mkhgyn(1);
			pdjihf = null;
			pdjihe = null;
			pdjihd = null;
			pdjiha = null;
			pdjihg = null;
		}

		public int ykrrws() => pdjigo;

		public bool ykrrwo(int aofg)
		{
			if (pdjigo == aofg)
			{
				return oqlkwl.mkhgyn(1) != 0;
			}

			ykrrwr();

			pdjigs = oqlkwl.mkhgyn(1);
			// Heap size in whole units plus one spare unit; the buffer then adds room for the
			// free-list heads and a scratch tail.
			int to = aofg / oqlkwl.mkhgyn(75) * pdjigm + pdjigm;
			int length = oqlkwl.mkhgyn(1) + to + oqlkwl.mkhgyn(13) * pdjigl;
			pdjihc = length;
			length += oqlkwl.mkhgyn(75);
			pdjiha = new byte[length];
			pdjigy = pdjigs + to - pdjigm;
			pdjihb = pdjigs + to;
			pdjigo = aofg;

			int offset = pdjihb;
			// Each class head gets its own slot, spaced by the stride that awbk uses to size the
			// region ykrrwz clears.
			for (int ind = oqlkwl.mkhgyn(0); ind < pdjigv.Length; ind += oqlkwl.mkhgyn(1), offset += oqlkwl.mkhgyn(13))
			{
				pdjigv[ind] = new oqlhqr(pdjiha);
				pdjigv[ind].qqwpjd = offset;
			}

			pdjihd = new oqlhqr(pdjiha);
			pdjihe = new oqlhqq(pdjiha);
			pdjihf = new oqlhqq(pdjiha);
			pdjihg = new oqlhqq(pdjiha);

			return oqlkwl.mkhgyn(1) != 0;
		}

		/// <summary>
		/// Drains every free list into one circular list rooted at litTable, marking each block and
		/// recording its unit count. It then merges each block with the marked blocks directly
		/// after it while the total stays under a limit. Finally it cuts each merged run back into
		/// class-sized pieces.
		/// </summary>
		private void ykrrwo()
		{
			oqlhqq litTable = pdjihe;
			oqlhqq distTable = pdjihg;
			litTable.qqwpjd = pdjihc;
			oqlhqq codeTable = pdjihf;

			if (pdjigt != pdjigu)
			{
				pdjiha[pdjigt] = (byte)oqlkwl.mkhgyn(0);
			}

			litTable.wofchj(litTable);
			litTable.wofchk(litTable);

			int lc = oqlkwl.mkhgyn(0);
			while (lc < pdjigl)
			{
				if (pdjigv[lc].dbeqad() != 0)
				{
					codeTable.qqwpjd = awbj(lc);
					codeTable.vgauul = oqlkwl.mkhgyn(164);
					codeTable.wofchi(litTable);
					codeTable.wofchj(pdjigp[lc]);
				}
				else
				{
					lc += oqlkwl.mkhgyn(1);
				}
			}

			codeTable.qqwpjd = litTable.awbg();

			while (codeTable.qqwpjd != litTable.qqwpjd)
			{
				distTable.qqwpjd = awbi(codeTable.qqwpjd, codeTable.wofchj());

				// Absorbs each following block that carries the marker, stopping before the
				// combined count reaches the limit.
				while (distTable.vgauul == oqlkwl.mkhgyn(164) && codeTable.wofchj() + distTable.wofchj() < oqlkwl.mkhgyn(219))
				{
					distTable.wofchi();
					codeTable.wofchj(codeTable.wofchj() + distTable.wofchj());
					distTable.qqwpjd = awbi(codeTable.qqwpjd, codeTable.wofchj());
				}

				codeTable.qqwpjd = codeTable.awbg();
			}

			codeTable.qqwpjd = litTable.awbg();

			while (codeTable.qqwpjd != litTable.qqwpjd)
			{
				codeTable.wofchi();
				int created = codeTable.wofchj();

				// Runs too long for the chunk size are handed back in chunks under the last class
				// first.
				for (; created > oqlkwl.mkhgyn(64); created -= oqlkwl.mkhgyn(64), codeTable.qqwpjd = awbi(codeTable.qqwpjd, oqlkwl.mkhgyn(64)))
				{
					ykrrwo(codeTable.qqwpjd, pdjigl - oqlkwl.mkhgyn(1));
				}

				lc = pdjigq[created - oqlkwl.mkhgyn(1)];
				// No class matches exactly, so the next smaller class takes the front and the tail
				// goes back separately.
				if (pdjigp[lc] != created)
				{
					lc = lc - oqlkwl.mkhgyn(1);
					int rest = created - pdjigp[lc];
					ykrrwo(awbi(codeTable.qqwpjd, created - rest), rest - oqlkwl.mkhgyn(1));
				}

				ykrrwo(codeTable.qqwpjd, lc);
				codeTable.qqwpjd = litTable.awbg();
			}
		}

		/// <summary>
		/// Slow path for class uby. When the countdown has run out it merges free blocks and
		/// retries that class. Otherwise, or if that fails, it splits the next larger free block.
		/// </summary>
		private int ykrrwq(int uby)
		{
			if (pdjigr == 0)
			{
				pdjigr = oqlkwl.mkhgyn(25);
				ykrrwo();

				if (pdjigv[uby].dbeqad() != 0)
				{
					return awbj(uby);
				}
			}

			int curCode = uby;

			while (true)
			{
				// No larger block is free. Units are taken downward from pdjigx only while the
				// pdjigz–pdjigw gap exceeds the scaled request; pdjigx and pdjigz then both move
				// down.
				if ((curCode = curCode + oqlkwl.mkhgyn(1)) == pdjigl)
				{
					pdjigr -= oqlkwl.mkhgyn(1);

					int bl = oqlkwl.mkhgyn(75) * pdjigp[uby];
					if (pdjigz - pdjigw <= bl)
					{
						return oqlkwl.mkhgyn(0);
					}

					int bytes = ykrrwp(pdjigp[uby]);
					pdjigx -= bytes;
					pdjigz -= bl;
					return pdjigx;
				}

				if (pdjigv[curCode].dbeqad() != 0)
				{
					int end = awbj(curCode);
					ykrrwo(end, curCode, uby);
					return end;
				}
			}
		}

		/// <summary>
		/// Rounds aofh up to a class through pdjigq and tries that class's free list, then the
		/// fresh area, then ykrrwq. The bump is undone when it would pass pdjigu.
		/// </summary>
		public int ykrrwt(int aofh)
		{
			int @base = pdjigq[aofh - oqlkwl.mkhgyn(1)];

			if (pdjigv[@base].dbeqad() != 0)
			{
				return awbj(@base);
			}

			int owner = pdjigt;
			pdjigt += ykrrwp(pdjigp[@base]);

			if (pdjigt <= pdjigu)
			{
				return owner;
			}

			pdjigt -= ykrrwp(pdjigp[@base]);
			return ykrrwq(@base);
		}

		/// <summary>
		/// Single-unit request: takes the top of the fresh area if it is non-empty, else a
		/// free-list block, else the slow path.
		/// </summary>
		public int ykrrwu()
		{
			int b = pdjigu;
			int it = pdjigt;

			if (b != it)
			{
				return pdjigu -= pdjigm;
			}

			if (pdjigv[oqlkwl.mkhgyn(0)].dbeqad() != 0)
			{
				return awbj(oqlkwl.mkhgyn(0));
			}

			return ykrrwq(oqlkwl.mkhgyn(0));
		}

		/// <summary>
		/// Shrinks a block from a to b units. Equal classes keep the block as is. An empty target
		/// list splits the tail off in place. Otherwise b units are copied to a popped block and
		/// the old block is returned whole.
		/// </summary>
		public int ykrrww(int aofj, int a, int b)
		{
			int l = pdjigq[a - oqlkwl.mkhgyn(1)];
			int distance = pdjigq[b - oqlkwl.mkhgyn(1)];

			if (l == distance)
			{
				return aofj;
			}

			if (pdjigv[distance].dbeqad() == 0)
			{
				ykrrwo(aofj, l, distance);
				return aofj;
			}

			int end = awbj(distance);
			System.Array.Copy(pdjiha, aofj, pdjiha, end, ykrrwp(b));
			ykrrwo(aofj, l);
			return end;
		}

		public void ykrrwx(int aofk, int a) => ykrrwo(aofk, pdjigq[a - oqlkwl.mkhgyn(1)]);

		public void ykrrwy(int aofl) => brvfbm = brvfbm - aofl;

		/// <summary>
		/// Resets the pool: clears the free-list heads, splits the heap into a low text area and a
		/// reserved high units area, and rebuilds both lookup tables.
		/// </summary>
		public void ykrrwz()
		{
			oqlhly.sdtsui<byte>(pdjiha, pdjihb, pdjihb + awbk(), (byte)oqlkwl.mkhgyn(0));

			// reserved is a fixed share of capacity rounded to whole steps; the remainder becomes
			// the text area at the low end.
			int reserved = oqlkwl.mkhgyn(75) * (pdjigo / oqlkwl.mkhgyn(4) / oqlkwl.mkhgyn(75) * oqlkwl.mkhgyn(33));
			int remaining = pdjigo - reserved;
			int top = remaining / oqlkwl.mkhgyn(75) * pdjigm + remaining % oqlkwl.mkhgyn(75);
			int reservedBytes = reserved / oqlkwl.mkhgyn(75) * pdjigm;

			pdjigw = pdjigs;
			pdjigu = pdjigs + pdjigo;
			int index;
			pdjigx = index = pdjigs + top;
			pdjigt = index;
			pdjigu = pdjigt + reservedBytes;
			pdjigz = pdjigs + remaining;

			int a = oqlkwl.mkhgyn(0);
			int factor = oqlkwl.mkhgyn(1);

			// Class sizes grow in four runs, each with its own step and an extra increment between
			// runs.
			for (; a < oqlkwl.mkhgyn(13); a += oqlkwl.mkhgyn(1), factor += oqlkwl.mkhgyn(1))
			{
				pdjigp[a] = factor & oqlkwl.mkhgyn(25);
			}

			factor += oqlkwl.mkhgyn(1);

			for (; a < oqlkwl.mkhgyn(4); a += oqlkwl.mkhgyn(1), factor += oqlkwl.mkhgyn(2))
			{
				pdjigp[a] = factor & oqlkwl.mkhgyn(25);
			}

			factor += oqlkwl.mkhgyn(1);

			for (; a < oqlkwl.mkhgyn(75); a += oqlkwl.mkhgyn(1), factor += oqlkwl.mkhgyn(3))
			{
				pdjigp[a] = factor & oqlkwl.mkhgyn(25);
			}

			factor += oqlkwl.mkhgyn(1);

			for (; a < oqlkwl.mkhgyn(75) + pdjigk; a += oqlkwl.mkhgyn(1), factor += oqlkwl.mkhgyn(13))
			{
				pdjigp[a] = factor & oqlkwl.mkhgyn(25);
			}

			pdjigr = oqlkwl.mkhgyn(0);

			a = oqlkwl.mkhgyn(0);
			factor = oqlkwl.mkhgyn(0);

			// Advances the class index whenever its size is below the count being mapped, so entry
			// n−1 points at a class that ykrrwt and others use for n units.
			while (factor < oqlkwl.mkhgyn(64))
			{
				a += pdjigp[a] < factor + oqlkwl.mkhgyn(1) ? oqlkwl.mkhgyn(1) : oqlkwl.mkhgyn(0);
				pdjigq[factor] = a & oqlkwl.mkhgyn(25);
				factor += oqlkwl.mkhgyn(1);
			}
		}

		/// <summary>
		/// Bytes spanned by all free-list heads.
		/// </summary>
		private int awbk() => pdjigv.Length * oqlkwl.mkhgyn(13);

		/// <summary>
		/// Debug text listing the capacity, countdown, heap start, bump pointers and area pointers.
		/// </summary>
		public override string ToString()
		{
			StringBuilder summary = new StringBuilder();
			summary.Append(oqlkwk.mkhgyn(419931));
			summary.Append(oqlkwk.mkhgyn(419913));
			summary.Append(pdjigo);
			summary.Append(oqlkwk.mkhgyn(420020));
			summary.Append(pdjigr);
			summary.Append(oqlkwk.mkhgyn(420010));
			summary.Append(pdjigs);
			summary.Append(oqlkwk.mkhgyn(419992));
			summary.Append(pdjigt);
			summary.Append(oqlkwk.mkhgyn(419981));
			summary.Append(pdjigu);
			summary.Append(oqlkwk.mkhgyn(419974));
			summary.Append(pdjigw);
			summary.Append(oqlkwk.mkhgyn(420088));
			summary.Append(pdjigx);
			summary.Append(oqlkwk.mkhgyn(420073));
			return summary.ToString();
		}

		#endregion Methods

		#region Constructors

		/// <summary>
		/// Sets the class count and unit size before any instance exists; pdjigl reads pdjigk, so
		/// the order matters.
		/// </summary>
		static oqlhqv()
		{
			pdjigk = oqlkwl.mkhgyn(86);
			pdjigl = oqlkwl.mkhgyn(75) + pdjigk;
			pdjigm = System.Math.Max(oqlhqn.cavith, oqlkwl.mkhgyn(75));
		}

		#endregion Constructors
	}
}
