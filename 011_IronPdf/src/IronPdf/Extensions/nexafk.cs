/*
 * Writes a font into an output document and answers glyph and width lookups for that font. wjcgre
 * runs the write. It sorts the int[] entries from a Hashtable so they are in ascending order of
 * their first element. It may emit a byte bit-set stream, then embeds the font data. It then
 * writes a descriptor, the BuildCidFont dictionary, an optional BuildToUnicode stream and finally
 * the BuildType0Font dictionary. Each step is passed the reference returned by writer.rmpoih for
 * the object written just before it. The qwkdji(int) lookup underlies wjcgrf, wjcgrg and wjcgro.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal class nexafk : nexafi, IComparer
	{
		private nexacb BuildCidFont(nexacs descriptor, string prefix, object[] metrics)
		{
			var r = new nexacb(nexacy.hucbkm);
			// xyfqis picks a different subtype key and appends extra name text, and in that mode
			// the hucbqv entry is left out.
			if (xyfqis)
			{
				r.ubnuqm(nexacy.hucchd, nexacy.hucbqr);
				r.ubnuqm(nexacy.hucbpa, new nexacy(prefix + xyfqjb + nexayx.ecopfq("", 62619) + xyfqgr));
			}
			else
			{
				r.ubnuqm(nexacy.hucchd, nexacy.hucbqs);
				r.ubnuqm(nexacy.hucbpa, new nexacy(prefix + xyfqjb));
			}
			r.ubnuqm(nexacy.hucbvs, descriptor);
			if (!xyfqis)
			{
				r.ubnuqm(nexacy.hucbqv, nexacy.hucbxr);
			}
			var n = new nexacb();
			n.ubnuqm(nexacy.huccek, new nexaej(nexayx.ecopfq("", 59214)));
			n.ubnuqm(nexacy.huccca, new nexaej(nexayx.ecopfq("", 59088)));
			n.ubnuqm(nexacy.hucche, new nexadb(nexayw.uugero(0)));
			r.ubnuqm(nexacy.hucbqu, n);
			// When vertical is set the dictionary is returned without the hucbts default or the
			// width text.
			if (vertical)
			{
				return r;
			}
			r.ubnuqm(nexacy.hucbts, new nexadb(nexayw.uugero(263)));
			var o = new StringBuilder(nexayx.ecopfq("", 59949));
			var l = nexayw.uugero(1863);
			var j = nexayw.uugero(2) != 0;
			// Entries are sorted by first element. An entry whose first element follows the
			// previous one appends only its value, while a gap starts a new run that writes the
			// code first. The j flag keeps a separator off the first run.
			for (var k = nexayw.uugero(0); k < metrics.Length; k += nexayw.uugero(2))
			{
				var bvs = (int[])metrics[k];
				if (bvs[nexayw.uugero(2)] == nexayw.uugero(263))
				{
					continue;
				}
				var m = bvs[nexayw.uugero(0)];
				if (m == l + nexayw.uugero(2))
				{
					o.Append((char)nexayw.uugero(38)).Append(bvs[nexayw.uugero(2)]);
				}
				else
				{
					if (!j)
					{
						o.Append((char)nexayw.uugero(141));
					}
					j = nexayw.uugero(0) != 0;
					o.Append(m).Append((char)nexayw.uugero(139)).Append(bvs[nexayw.uugero(2)]);
				}
				l = m;
			}
			// The width entry is added only when the builder has grown past this length.
			if (o.Length > nexayw.uugero(2))
			{
				o.Append(nexayx.ecopfq("; 1", 63016));
				r.ubnuqm(nexacy.huccki, new nexacw(o.ToString()));
			}
			return r;
		}

		private nexacb BuildType0Font(nexacs descendant, string prefix, nexacs toUnicode)
		{
			var c = new nexacb(nexacy.hucbkm);
			c.ubnuqm(nexacy.hucchd, nexacy.huccja);
			if (xyfqis)
			{
				c.ubnuqm(nexacy.hucbpa, new nexacy(prefix + xyfqjb + nexayx.ecopfq(",2903", 58497) + xyfqgr));
			}
			else
			{
				c.ubnuqm(nexacy.hucbpa, new nexacy(prefix + xyfqjb));
			}
			c.ubnuqm(nexacy.hucbud, new nexacy(xyfqgr));
			c.ubnuqm(nexacy.hucbsr, new nexabi(descendant));
			if (toUnicode != null)
			{
				c.ubnuqm(nexacy.huccij, toUnicode);
			}
			return c;
		}

		private nexaei BuildToUnicode(object[] metrics)
		{
			// An empty entry list gives null, and wjcgre then omits toUnicode from the final
			// dictionary.
			if (metrics.Length == 0)
			{
				return null;
			}
			var xm = new StringBuilder(nexayx.ecopfq(",2902", 60706));
			var yk = nexayw.uugero(0);
			var l = nexayw.uugero(0);
			while (yk < metrics.Length)
			{
				// l counts down the entries left in the current block. At zero, a new block header
				// is written with the count min(limit, remaining).
				if (l == 0)
				{
					if (yk != 0)
					{
						xm.Append(nexayx.ecopfq("#11", 57983));
					}
					l = Math.Min(nexayw.uugero(42), metrics.Length - yk);
					xm.Append(l).Append(nexayx.ecopfq("0", 61080));
				}
				l -= nexayw.uugero(2);
				var yl = (int[])metrics[yk];
				var nj = cmeiln(yl[nexayw.uugero(0)]);
				// Each entry writes its formatted first element twice, then its element at index
				// uugero(5).
				xm.Append(nj).Append(nj).Append(cmeiln(yl[nexayw.uugero(5)])).Append((char)nexayw.uugero(15));
				yk += nexayw.uugero(2);
			}
			xm.Append(nexayx.ecopfq("S@IKx=õ>l÷*¾\u008e{ÿ¾F\u009alŒI&ú£vÉûðk8y(û$#o", 58625));
			var p = new nexaei(nexace.vdldnh(xm.ToString(), (string)null));
			p.ekiwto(xyfqgn);
			return p;
		}

		/// <summary>
		/// Both wjcgrc overloads return null for any input.
		/// </summary>
		internal override byte[] wjcgrc(string text)
		{
			return null;
		}
		internal override byte[] wjcgrc(int code)
		{
			return null;
		}

		internal static string cmeiln(int code)
		{
			// Codes below the threshold are written as one padded value. Larger codes have the
			// threshold subtracted and are split into a quotient and a remainder, each offset and
			// padded.
			if (code < nexayw.uugero(219))
			{
				return nexayx.ecopfq("0", 62925) + Convert.ToString(code, nexayw.uugero(37)).PadLeft(nexayw.uugero(1), (char)nexayw.uugero(102)) + nexayx.ecopfq("9", 58984);
			}

			code -= nexayw.uugero(219);
			int h;
			h = code / nexayw.uugero(56) + nexayw.uugero(1176);
			int yf;
			yf = code % nexayw.uugero(56) + nexayw.uugero(1177);

			return nexayx.ecopfq("\u0192", 60274) + Convert.ToString(h, nexayw.uugero(37)).PadLeft(nexayw.uugero(1), (char)nexayw.uugero(102)) + Convert.ToString(yf, nexayw.uugero(37)).PadLeft(nexayw.uugero(1), (char)nexayw.uugero(102)) + nexayx.ecopfq("B", 60822);
		}

		internal override void wjcgre(nexaer writer, nexacs reference, object[] args)
		{
			var p = (Hashtable)args[nexayw.uugero(0)];
			// Called with the map before its values are collected and sorted.
			qwkdji(p, nexayw.uugero(2) != 0, xyfqgw);
			ArrayList l = new ArrayList();
			foreach (var de in p.Values)
			{
				l.Add(de);
			}
			var n = l.ToArray();
			Array.Sort(n, this);
			nexacs cidSet = null;
			// The bit-set stream is built only for two lfigpi values. Otherwise cidSet stays null
			// when passed to the descriptor.
			if (writer.lfigpi == nexayw.uugero(20) || writer.lfigpi == nexayw.uugero(1))
			{
				nexaei set;
				if (n.Length == 0)
				{
					byte[] bt = new byte[nexayw.uugero(2)];
					bt[nexayw.uugero(0)] = (byte)nexayw.uugero(67);
					set = new nexaei(bt);
				}
				else
				{
					// The array is sized from the last (largest) first element. Each entry then
					// sets one bit chosen from BitFlags by the remainder.
					var z = new byte[((int[])n[n.Length - nexayw.uugero(2)])[nexayw.uugero(0)] / nexayw.uugero(6) + nexayw.uugero(2)];
					for (int i = nexayw.uugero(0); i < n.Length; i += nexayw.uugero(2))
					{
						var ql = ((int[])n[i])[nexayw.uugero(0)];
						z[ql / nexayw.uugero(6)] |= BitFlags[ql % nexayw.uugero(6)];
					}
					set = new nexaei(z);
					set.ekiwto(xyfqgn);
				}
				cidSet = writer.rmpoih(set).hmnfeg;
			}

			nexadd u;
			nexacs vr;
			if (xyfqis)
			{
				var rn = yzx();
				// The font data is run through newzzx with the map when xyfqgw is set or xyfqgx is
				// present, and the first result replaces it.
				if (xyfqgw || xyfqgx != null)
				{
					var que = new newzzx(new nexafa(rn), p);
					rn = que.qccrbs(que.ysa()[nexayw.uugero(0)]);
				}
				u = new newzzs.cxcfpe(rn, nexayx.ecopfq("3887etftzzg", 60122), xyfqgn);
				vr = writer.rmpoih(u).hmnfeg;
			}
			else
			{
				byte[] bt;
				// The font is rebuilt through nexafj when xyfqgw is set or xyfqiy is nonzero.
				// Otherwise the data from yzr is used unchanged.
				if (xyfqgw || xyfqiy != 0)
				{
					bt = new nexafj(xyfqja, new nexafa(xyfqjl), p, xyfqiy, nexayw.uugero(0) != 0, nexayw.uugero(0) != 0).zab();
				}
				else
				{
					bt = yzr();
				}
				int[] lengths = new int[nexayw.uugero(2)];
				lengths[nexayw.uugero(0)] = bt.Length;
				u = new newzzs.cxcfpe(bt, lengths, xyfqgn);
				vr = writer.rmpoih(u).hmnfeg;
			}
			// vp stays empty unless xyfqgw is set. It is then used as the name prefix in both font
			// dictionaries.
			var vp = string.Empty;
			if (xyfqgw)
			{
				vp = newzzs.yqv();
			}

			var hd = qwkdji(vr, vp, cidSet);
			vr = writer.rmpoih(hd).hmnfeg;
			u = BuildCidFont(vr, vp, n);
			vr = writer.rmpoih(u).hmnfeg;
			u = BuildToUnicode(n);
			nexacs toUnicode = null;
			if (u != null)
			{
				toUnicode = writer.rmpoih(u).hmnfeg;
			}
			u = BuildType0Font(vr, vp, toUnicode);
			writer.rmpoij(u, reference);
		}

		public override bool wjcgrf(int code)
		{
			return qwkdji(code) != null;
		}

		public int Compare(Object o1, Object o2)
		{
			// Orders int[] entries by their first element only, so entries with equal first
			// elements compare equal.
			var i1 = ((int[])o1)[nexayw.uugero(0)];
			var i2 = ((int[])o2)[nexayw.uugero(0)];
			if (i1 < i2)
			{
				return -1;
			}
			else if (i1 == i2)
			{
				return nexayw.uugero(0);
			}
			return nexayw.uugero(2);
		}

		public override int[] wjcgrg(int code)
		{
			// Returns null when xyfqir is absent or the code has no entry. Otherwise it returns
			// the xyfqir row indexed by the entry's first element.
			if (xyfqir == null)
			{
				return null;
			}
			int[] csPair = qwkdji(code);
			if (csPair != null)
			{
				return xyfqir[csPair[nexayw.uugero(0)]];
			}
			else
				return null;
		}

		public override nexaei wjcgrj()
		{
			if (xyfqis)
			{
				return new newzzs.cxcfpe(yzx(), nexayx.ecopfq("86FD8B", 58428), xyfqgn);
			}
			return base.wjcgrj();
		}

		public override int[] qwkdji(int code)
		{
			Hashtable charMap;
			// xyfqix, when present, overrides both maps. In xyfqgt mode a code is accepted only if
			// its masked high bits are zero or match one fixed value, and only its low bits are
			// then looked up.
			if (xyfqix != null)
			{
				return (int[])xyfqix[code];
			}
			if (xyfqgt)
			{
				charMap = xyfqiv;
			}
			else
			{
				charMap = xyfqiw;
			}
			if (charMap == null)
			{
				return null;
			}
			if (xyfqgt)
			{
				if ((code & (long)(uint)nexayw.uugero(587)) == 0 || (code & (long)(uint)nexayw.uugero(587)) == nexayw.uugero(1840))
				{
					return (int[])charMap[code & nexayw.uugero(27)];
				}
				return null;
			}
			return (int[])charMap[code];
		}

		public override int wjcgrm(int code)
		{
			// Vertical fonts give the same fixed width for every code.
			if (vertical)
			{
				return nexayw.uugero(263);
			}
			if (xyfqgt)
			{
				if ((code & nexayw.uugero(174)) == 0 || (code & nexayw.uugero(174)) == nexayw.uugero(1840))
				{
					return wjcgrd(code & nexayw.uugero(27), (string)null);
				}
				return nexayw.uugero(0);
			}
			return wjcgrd(code, xyfqgr);
		}

		public override int wjcgrm(string text)
		{
			int ret;
			if (vertical)
			{
				ret = text.Length * nexayw.uugero(263);
				return ret;
			}
			ret = nexayw.uugero(0);
			int cnt;
			int ind;
			if (xyfqgt)
			{
				var chArr = text.ToCharArray();
				var j = chArr.Length;
				ind = nexayw.uugero(0);
				while (ind < j)
				{
					int ch = chArr[ind];
					// Characters that fail the mask test add nothing to the total.
					if ((ch & nexayw.uugero(174)) == 0 || (ch & nexayw.uugero(174)) == nexayw.uugero(1840))
					{
						ret = ret + wjcgrd(ch & nexayw.uugero(27), (string)null);
					}
					ind = ind + nexayw.uugero(2);
				}
			}
			else
			{
				cnt = text.Length;
				ind = nexayw.uugero(0);
				while (ind < cnt)
				{
					// When newzuq.yku matches at ind, the code read by xbdjpe is measured and ind
					// advances an extra step so the second unit is not measured again.
					if (newzuq.yku(text, ind))
					{
						ret = ret + wjcgrd(newzuq.xbdjpe(text, ind), xyfqgr);
						ind = ind + nexayw.uugero(2);
					}
					else
					{
						ret = ret + wjcgrd((int)text[ind], xyfqgr);
					}
					ind = ind + nexayw.uugero(2);
				}
			}
			return ret;
		}

		public override bool wjcgro(int code, int width)
		{
			var metric = qwkdji(code);
			if (metric == null)
			{
				return nexayw.uugero(0) != 0;
			}
			// The array comes straight from the map, so the new width is seen by every later
			// lookup. The method returns false only when the code has no entry.
			metric[nexayw.uugero(2)] = width;
			return nexayw.uugero(2) != 0;
		}

		private static readonly byte[] BitFlags;

		private readonly bool vertical;
	}
}
