/*
 * Runs a pool of blocks inside one byte array, addressed by integer offsets. mdpczg sizes the
 * array and creates the list-head cursors. mdpczn splits the space into a first region and a unit
 * region, and fills the size tables. Blocks come from a free list, from a rising cursor, from a
 * falling top cursor, or by cutting the end of the first region. When every route fails, mdpcyz
 * gathers all free blocks and joins neighbours before new blocks are cut, so callers must run
 * mdpczg, then mdpczn, before asking for blocks.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds two values that every setter and adjuster masks with xmuzqi.dmgoao(26), plus an
	/// address that is stored as given.
	/// </summary>
	internal sealed class xmuzhv
	{
		private int firstValue;
		internal int fbfopl
		{
			get { return firstValue; }
			set { firstValue = value & xmuzqi.dmgoao(26); }
		}
		private int secondValue;
		internal int fbfopm
		{
			get { return secondValue; }
			set { secondValue = value & xmuzqi.dmgoao(26); }
		}
		private int address;
		/// <summary>
		/// Addition binds tighter than &amp;, so the sum is masked, not the amount alone; olelrx
		/// masks the difference the same way.
		/// </summary>
		public void olelrw(int amount) { secondValue = secondValue + amount & xmuzqi.dmgoao(26); }
		public void olelrx(int amount) { secondValue = secondValue - amount & xmuzqi.dmgoao(26); }
		public int olelry() { return address; }
		/// <summary>
		/// Copies only the node's current ucapbk offset; later moves of the node do not change the
		/// stored address.
		/// </summary>
		public void olelsa(xmuzho node) { olelsa(node.ucapbk); }
		public void olelsa(int newAddress) { address = newAddress; }
		#region Diagnostic Information
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(xmuzql.dmgoay("иђVфНГъKТЩЪБОжЯвЧЗДњнВџОЎњнЯЈПЧЗДБРмЀݐҖߧÕÑÔÚáÚÖâÓßÚÕÏÕÈÔâÖÙßÏÚÒßÑßßҖܞ݋զؑԑטݡۡڥмнргааЉЗЕГўЌГЖ", 61293));
			sb.Append(xmuzql.dmgoay("вэнГzходжыїѕнЙЗШеиџхјэности", 57894));
			sb.Append(fbfopl);
			sb.Append(xmuzql.dmgoay("кєїОxаккѕЅбфйДемѕѕјдЅќГкфдОиАєнќЄӅѶӮپسߙۖۛܔوޓۗڔӌѐمӭܙҐ׌ڎרف֧ݪߙߕܥݩީѿйѻѥтъох", 58699));
			sb.Append(fbfopm);
			sb.Append(xmuzql.dmgoay("еаяМБЌіХифОйЩївЏЛјИјЗвАївЏЛјИјЗвАївЌКєюэхѻѡѥѰҜәћجرښנט؟ݚޛۙנןؙ֛ܕԓԘաԔԌԒړ؍", 61577));
			sb.Append(olelry());
			sb.Append(xmuzql.dmgoay("чвЎФЉњТјЕнкЙБџДжкЙБџДжкІдеБўЭЭ", 61121));
			return sb.ToString();
		}
		#endregion Diagnostic Information
	}

	internal sealed partial class xmuzhw
	{
		public const int vqkmeh = 4;
		public const int vqkmei = 4;
		public const int vqkmej = 4;
		/// <summary>
		/// vqkmek, vqkmel and vqkmem are set in the static constructor, which runs before the
		/// instance array initializers below read vqkmel.
		/// </summary>
		public static readonly int vqkmek;
		public static readonly int vqkmel;
		public static readonly int vqkmem;
		public const int vqkmen = 4 + 8;
		private int vqkmeo;
		private int vqkmer;
		private int vqkmes;
		private int vqkmet;
		private int vqkmeu;
		private int vqkmew;
		private int vqkmex;
		private int vqkmey;
		private int vqkmez;
		public int hmdyrk
		{
			get { return vqkmez; }
			set { vqkmez = value; }
		}
		public int hmdyrl
		{
			get { return vqkmey; }
		}
		public int hmdyrm
		{
			get { return vqkmew; }
			set { vqkmew = value; }
		}
		public int hmdyrn
		{
			get { return vqkmex; }
			set { vqkmex = value; }
		}
		public byte[] hmdyro
		{
			get { return vqkmfa; }
		}
		private byte[] vqkmfa;
		private int vqkmfb;
		private int vqkmfc;
		/// <summary>
		/// Size in units of each free list, indexed like vqkmev and filled by mdpczn.
		/// </summary>
		private readonly int[] vqkmep = new int[vqkmel];
		/// <summary>
		/// Maps a requested unit count, minus one, to the index of the list that serves it; filled
		/// by mdpczn.
		/// </summary>
		private readonly int[] vqkmeq = new int[xmuzqi.dmgoao(47)];
		private readonly xmuzhs[] vqkmev = new xmuzhs[vqkmel];
		private xmuzhs vqkmfd;
		private xmuzhr vqkmfe;
		private xmuzhr vqkmff;
		private xmuzhr vqkmfg;
		public xmuzhw()
		{
			mdpczc();
		}
		public void mdpczc()
		{
			vqkmeo = xmuzqi.dmgoao(0);
		}
		public void mdpczd()
		{
			vqkmew += xmuzqi.dmgoao(1);
		}
		/// <summary>
		/// Converts a unit count to a byte count, using vqkmem bytes per unit.
		/// </summary>
		private int mdpcyw(int units)
		{
			return vqkmem * units;
		}
		private int mdpcyx(int address, int units)
		{
			return address + mdpcyw(units);
		}
		/// <summary>
		/// Returns at once when no size is held, so a second release does nothing; otherwise it
		/// drops the array and every cursor that wraps it.
		/// </summary>
		public void mdpcze()
		{
			if (vqkmeo == 0)
			{
				return;
			}
			vqkmeo = xmuzqi.dmgoao(0);
			vqkmes = xmuzqi.dmgoao(1);
			vqkmfa = null;
			vqkmfd = null;
			vqkmfe = null;
			vqkmff = null;
			vqkmfg = null;
		}
		public int mdpczf()
		{
			return vqkmeo;
		}
		/// <summary>
		/// A request for the size already held keeps the array and its contents; any other size
		/// releases and rebuilds.
		/// </summary>
		public bool mdpczg(int size)
		{
			if (vqkmeo == size)
			{
				return (xmuzqi.dmgoao(1) != 0);
			}
			mdpcze();
			// Rounds the size down to whole units and adds one spare unit.
			int allocSize = size / xmuzqi.dmgoao(58) * vqkmem + vqkmem;
			int realSize = xmuzqi.dmgoao(1) + allocSize + xmuzqi.dmgoao(14) * vqkmel;
			// vqkmfc lands just past the list-head area (vqkmfb plus vqkmel heads of
			// xmuzqi.dmgoao(14) bytes each); mdpcyz places its chain sentinel there.
			vqkmfc = realSize;
			realSize += xmuzqi.dmgoao(58);
			vqkmfa = new byte[realSize];
			vqkmes = xmuzqi.dmgoao(1);
			vqkmey = vqkmes + allocSize - vqkmem;
			vqkmeo = size;
			vqkmfb = vqkmes + allocSize;
			int index = xmuzqi.dmgoao(0);
			int offset = vqkmfb;
			// Each head cursor wraps the same array and sits one head stride after the previous
			// one.
			for (; index < vqkmev.Length; offset += xmuzqi.dmgoao(14))
			{
				vqkmev[index] = new xmuzhs(vqkmfa);
				vqkmev[index].ucapbk = offset;
				index += xmuzqi.dmgoao(1);
			}
			vqkmfd = new xmuzhs(vqkmfa);
			vqkmfe = new xmuzhr(vqkmfa);
			vqkmff = new xmuzhr(vqkmfa);
			vqkmfg = new xmuzhr(vqkmfa);
			return (xmuzqi.dmgoao(1) != 0);
		}
		/// <summary>
		/// First drains every list into one circular chain rooted at the sentinel, marking each
		/// block and storing its list size. Then it joins each block with the marked blocks that
		/// follow it in memory while the total stays below xmuzqi.dmgoao(242). Last, it splits each
		/// chain entry into pieces of at most xmuzqi.dmgoao(47) units and hands them to mdpcyu by
		/// list index.
		/// </summary>
		private void mdpcyz()
		{
			xmuzhr r;
			xmuzhr s;
			xmuzhr prev = vqkmfe;
			int j, l;
			int rt;
			prev.ucapbk = vqkmfc;
			r = vqkmff;
			s = vqkmfg;
			if (vqkmet != vqkmeu)
			{
				// Writes a zero byte at the rising cursor unless the unit region is used up.
				vqkmfa[vqkmet] = (byte)xmuzqi.dmgoao(0);
			}
			j = xmuzqi.dmgoao(0);
			prev.sqavtr(prev);
			prev.sqavtm(prev);
			while (j < vqkmel)
			{
				while (vqkmev[j].pgjkxy() != 0)
				{
					r.ucapbk = mdpcyv(j);
					r.sqavtj(prev);
					r.kefvgh = xmuzqi.dmgoao(244);
					r.sqavtp(vqkmep[j]);
				}
				j += xmuzqi.dmgoao(1);
			}
			r.ucapbk = prev.sqavtl();
			while (r.ucapbk != prev.ucapbk)
			{
				s.ucapbk = mdpcyx(r.ucapbk, r.sqavto());
				while (s.kefvgh == xmuzqi.dmgoao(244)
					&& (r.sqavto() + s.sqavto()) < xmuzqi.dmgoao(242))
				{
					s.sqavtk();
					r.sqavtp(r.sqavto() + s.sqavto());
					s.ucapbk = mdpcyx(r.ucapbk, r.sqavto());
				}
				r.ucapbk = r.sqavtl();
			}
			r.ucapbk = prev.sqavtl();
			while (r.ucapbk != prev.ucapbk)
			{
				r.sqavtk();
				l = r.sqavto();
				while (l > xmuzqi.dmgoao(47))
				{
					mdpcyu(r.ucapbk, vqkmel - xmuzqi.dmgoao(1));
					l -= xmuzqi.dmgoao(47);
					r.ucapbk = mdpcyx(r.ucapbk, xmuzqi.dmgoao(47));
				}
				// If the remainder matches no list size exactly, the tail above the next smaller
				// size goes to its own list, and the smaller part goes to list j.
				if (vqkmep[j = vqkmeq[l - xmuzqi.dmgoao(1)]] != l)
				{
					rt = (l - vqkmep[j = ((j) - xmuzqi.dmgoao(1))]);
					mdpcyu(mdpcyx(r.ucapbk, l - rt), (rt) - xmuzqi.dmgoao(1));
				}
				mdpcyu(r.ucapbk, j);
				r.ucapbk = prev.sqavtl();
			}
		}

		/// <summary>
		/// Fallback when list index has no block. A zero vqkmer triggers a merge pass first and
		/// resets the counter; each later cut from the first region lowers it, so merges recur
		/// periodically.
		/// </summary>
		private int mdpcza(int index)
		{
			if (vqkmer == 0)
			{
				vqkmer = xmuzqi.dmgoao(26);
				mdpcyz();
				if (vqkmev[index].pgjkxy() != 0)
				{
					return mdpcyv(index);
				}
			}
			int current = index;
			do
			{
				if ((current = current + xmuzqi.dmgoao(1)) == vqkmel)
				{
					vqkmer -= xmuzqi.dmgoao(1);
					int bytes = mdpcyw(vqkmep[index]);
					int units = xmuzqi.dmgoao(58) * vqkmep[index];
					// Returns xmuzqi.dmgoao(0) when the top of the first region (vqkmez) would
					// reach vqkmew.
					if (vqkmez - vqkmew <= units)
					{
						return xmuzqi.dmgoao(0);
					}
					vqkmez -= units;
					vqkmex -= bytes;
					return vqkmex;
				}
			} while (vqkmev[current].pgjkxy() == 0);
			// A block from a larger list is passed to mdpcyy together with both list indexes.
			int address = mdpcyv(current);
			mdpcyy(address, current, index);
			return address;
		}
		/// <summary>
		/// Tries the matching free list, then the rising cursor vqkmet. If that cursor would pass
		/// vqkmeu, the move is undone and mdpcza is used.
		/// </summary>
		public int mdpczh(int units)
		{
			int index = vqkmeq[(units) - xmuzqi.dmgoao(1)];
			if (vqkmev[index].pgjkxy() != 0)
			{
				return mdpcyv(index);
			}
			int address = vqkmet;
			vqkmet += mdpcyw(vqkmep[index]);
			if (vqkmet <= vqkmeu)
			{
				return address;
			}
			vqkmet -= mdpcyw(vqkmep[index]);
			return mdpcza(index);
		}
		/// <summary>
		/// Takes one unit from the top of the unit region while it still lies above the rising
		/// cursor, else list 0 or the fallback.
		/// </summary>
		public int mdpczi()
		{
			if (vqkmeu != vqkmet)
			{
				return vqkmeu -= vqkmem;
			}
			if (vqkmev[xmuzqi.dmgoao(0)].pgjkxy() != 0)
			{
				return mdpcyv(xmuzqi.dmgoao(0));
			}
			return mdpcza(xmuzqi.dmgoao(0));
		}
		/// <summary>
		/// Returns a block to the list chosen by the same count lookup that mdpczh uses.
		/// </summary>
		public void mdpczl(int address, int units)
		{
			mdpcyu(address, vqkmeq[(units) - xmuzqi.dmgoao(1)]);
		}
		public void mdpczm(int amount)
		{
			hmdyrm = hmdyrm - (amount);
		}
		public void mdpczn()
		{
			// Calls xmuzcz.pdiqfb over the list-head bytes, the span that mdpczb measures, before
			// the layout is rebuilt.
			xmuzcz.pdiqfb<byte>(vqkmfa, vqkmfb, vqkmfb + mdpczb(), (byte)xmuzqi.dmgoao(0));
			vqkmew = vqkmes;
			// Part of the held size becomes the unit region; the rest (textSize) is the first
			// region, whose whole units become bytes and whose leftover is added as raw bytes.
			int unitsSize = xmuzqi.dmgoao(58) * (vqkmeo / xmuzqi.dmgoao(5) / xmuzqi.dmgoao(58) * xmuzqi.dmgoao(33));
			int unitsBytes = unitsSize / xmuzqi.dmgoao(58) * vqkmem;
			int textSize = vqkmeo - unitsSize;
			int textBytes = textSize / xmuzqi.dmgoao(58) * vqkmem + textSize % xmuzqi.dmgoao(58);
			vqkmeu = vqkmes + vqkmeo;
			vqkmet = vqkmex = vqkmes + textBytes;
			vqkmez = vqkmes + textSize;
			vqkmeu = vqkmet + unitsBytes;
			int index = xmuzqi.dmgoao(0);
			int units = xmuzqi.dmgoao(1);
			// Fills vqkmep in four runs, each stepping the size by a larger amount, up to index
			// vqkmel.
			while (index < xmuzqi.dmgoao(14))
			{
				vqkmep[index] = units & xmuzqi.dmgoao(26);
				index += xmuzqi.dmgoao(1);
				units += xmuzqi.dmgoao(1);
			}
			units += xmuzqi.dmgoao(1);
			while (index < xmuzqi.dmgoao(5))
			{
				vqkmep[index] = units & xmuzqi.dmgoao(26);
				index += xmuzqi.dmgoao(1);
				units += xmuzqi.dmgoao(3);
			}
			units += xmuzqi.dmgoao(1);
			while (index < xmuzqi.dmgoao(58))
			{
				vqkmep[index] = units & xmuzqi.dmgoao(26);
				index += xmuzqi.dmgoao(1);
				units += xmuzqi.dmgoao(4);
			}
			units += xmuzqi.dmgoao(1);
			while (index < xmuzqi.dmgoao(58) + vqkmek)
			{
				vqkmep[index] = units & xmuzqi.dmgoao(26);
				index += xmuzqi.dmgoao(1);
				units += xmuzqi.dmgoao(14);
			}
			vqkmer = xmuzqi.dmgoao(0);
			units = xmuzqi.dmgoao(0);
			index = xmuzqi.dmgoao(0);
			while (units < xmuzqi.dmgoao(47))
			{
				// The index moves on whenever the current entry is smaller than units + 1, so each
				// count maps to a list at least that large.
				index += vqkmep[index] < units + xmuzqi.dmgoao(1) ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0);
				vqkmeq[units] = index & xmuzqi.dmgoao(26);
				units += xmuzqi.dmgoao(1);
			}
		}
		/// <summary>
		/// Byte length of the list-head area, matching the stride used in mdpczg.
		/// </summary>
		private int mdpczb()
		{
			return vqkmev.Length * xmuzqi.dmgoao(14);
		}
		#region Diagnostic Information
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(xmuzql.dmgoay("хбМхќх Éор х Аояй·оЮйДжзњнВџйхФіЛцдпўѓќнгБѕʐњўИўэвЧЗД«", 60373));
			sb.Append(xmuzql.dmgoay("хбМхќх Éорgя«", 62935));
			sb.Append(vqkmeo);
			sb.Append(xmuzql.dmgoay("хбМхќх Éорksto«", 61221));
			sb.Append(vqkmer);
			sb.Append(xmuzql.dmgoay("хбМхќх Éорtku«", 61147));
			sb.Append(vqkmes);
			sb.Append(xmuzql.dmgoay("хбМхќх Éорk·dogf«", 60543));
			sb.Append(vqkmet);
			sb.Append(xmuzql.dmgoay("хбМхќх Éорftguk«", 61440));
			sb.Append(vqkmeu);
			sb.Append(xmuzql.dmgoay("хбМхќх Éорkctogf«", 61038));
			sb.Append(vqkmew);
			sb.Append(xmuzql.dmgoay("хбМхќх Éорktpkv«", 62370));
			sb.Append(vqkmex);
			sb.Append(xmuzql.dmgoay("хбМхќх Éор®й·эњҐўКҐўЄҐўЂќейГвўЎќеГБ¬Ч¦мБ¤ЗзФђҐйҐнҐќчйљш", 58669));
			return sb.ToString();
		}
		#endregion Diagnostic Information
		static xmuzhw()
		{
			vqkmek = xmuzqi.dmgoao(90);
			vqkmel = xmuzqi.dmgoao(58) + vqkmek;
			// A unit is never smaller than xmuzho.nlylnt or xmuzqi.dmgoao(58), whichever is
			// larger.
			vqkmem = System.Math.Max(xmuzho.nlylnt, xmuzqi.dmgoao(58));
		}
	}
}
