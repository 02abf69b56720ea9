/*
 * Holds the state of one element and writes it to a Stream as byte runs. Fixed fragments, decoded
 * once in the static constructor, alternate with the byte arrays xcnefm returns for the integer
 * fields. wfygwm writes the full object and picks one of two branches by comparing typeCode with
 * tmless.cilcdv(1182). mtjdty writes a shorter form by kind, and both reuse the column, position
 * and row run from mtjdtx. mtjdsk must be called after mtjdtp links the previous element, because
 * it adds that element's position and column to this one.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed partial class tmkzrx : tmkzpv, tmkzpt, tmkzps, tmkznv
	{
		public const int igfpjf = 2;
		public const int igfpjg = 1;
		public const int igfpjh = 0;
		public const int igfpji = 1000;
		public const int igfpjj = 1022;
		public const int igfpjk = 1000;
		public const int igfpjl = 1023;
		public const int igfpjm = 1006;
		public const int igfpjn = 3;
		public const int igfpjo = 5;
		public const int igfpjp = 1004;
		public const int igfpjq = 1002;
		public const int igfpjr = 1255;
		public const int igfpjs = 1;
		public const int igfpjt = 1005;
		public const int igfpju = 1007;
		public const int igfpjv = -1;
		public const int igfpjw = 2;
		public const int igfpjx = 4;
		public const int igfpjy = 1003;
		public const int igfpjz = 1001;

		/// <summary>
		/// Byte runs decoded once by the static constructor and shared by every instance; they are
		/// written unchanged between field values.
		/// </summary>
		private static readonly byte[] Fragment01;
		private static readonly byte[] Fragment02;
		private static readonly byte[] Fragment03;
		private static readonly byte[] Fragment04;
		private static readonly byte[] Fragment05;
		private static readonly byte[] Fragment06;
		private static readonly byte[] Fragment07;
		private static readonly byte[] Fragment08;
		private static readonly byte[] Fragment09;
		private static readonly byte[] Fragment10;
		private static readonly byte[] Fragment11;
		private static readonly byte[] Fragment12;
		private static readonly byte[] Fragment13;
		private static readonly byte[] Fragment14;
		private static readonly byte[] Fragment15;
		private static readonly byte[] Fragment16;
		private static readonly byte[] Fragment17;
		private static readonly byte[] Fragment18;
		private static readonly byte[] Fragment19;
		private static readonly byte[] Fragment20;
		private static readonly byte[] Fragment21;
		private static readonly byte[] Fragment22;
		private static readonly byte[] Fragment23;
		private static readonly byte[] Fragment24;

		private int kind;
		private string name;
		private tmkzmz attachment;
		private int column;
		private tmkzqo primaryBlock;
		private tmkzqo secondaryBlock;
		/// <summary>
		/// When set, wfygwm writes Fragment07 after the secondaryValue run, and after Fragment21 if
		/// that flag is also set.
		/// </summary>
		private bool writesFragment07;
		private bool writesFragment21;
		/// <summary>
		/// Start offset. mtjdsk shifts it by the previous element, mtjdtx writes it twice, and
		/// mtjdty may write it a third time.
		/// </summary>
		private int position;
		/// <summary>
		/// Holds -1 when there is no value. wfygwm writes Fragment12 and this value only when it
		/// differs from -1.
		/// </summary>
		private readonly int optionalValue;
		/// <summary>
		/// Written by wfygwm only when typeCode differs from tmless.cilcdv(1182).
		/// </summary>
		private int paddedValue;
		/// <summary>
		/// Link read only by mtjdsk; while it is null, mtjdsk leaves position unchanged.
		/// </summary>
		private tmkzrx previous;
		private int index;
		private int secondaryValue;
		private tmkzrv owner;
		private int row;
		private int span;
		/// <summary>
		/// Drawn from igfpce.gfbtcu() in each constructor, so a copy gets its own id and not the
		/// source's; wfygwm writes it after Fragment20.
		/// </summary>
		private readonly int id;
		private int indent;
		private int number;
		/// <summary>
		/// Starts at -1. It selects the branch taken in wfygwm and the code WriteTypeCode emits.
		/// </summary>
		private int typeCode;

		/// <summary>
		/// Each fragment is built from its key through tmlesr.cilcds and tmkznc.xjvbhw once per
		/// type, before any instance can use it. Fragment10 and Fragment16 come from the same key,
		/// as do Fragment11 and Fragment15.
		/// </summary>
		static tmkzrx()
		{
			Fragment01 = tmkznc.xjvbhw(tmlesr.cilcds(502795));
			Fragment04 = tmkznc.xjvbhw(tmlesr.cilcds(502846));
			Fragment20 = tmkznc.xjvbhw(tmlesr.cilcds(502842));
			Fragment09 = tmkznc.xjvbhw(tmlesr.cilcds(502827));
			Fragment24 = tmkznc.xjvbhw(tmlesr.cilcds(503257));
			Fragment15 = tmkznc.xjvbhw(tmlesr.cilcds(503244));
			Fragment19 = tmkznc.xjvbhw(tmlesr.cilcds(503241));
			Fragment14 = tmkznc.xjvbhw(tmlesr.cilcds(503285));
			Fragment03 = tmkznc.xjvbhw(tmlesr.cilcds(503291));
			Fragment16 = tmkznc.xjvbhw(tmlesr.cilcds(503277));
			Fragment10 = tmkznc.xjvbhw(tmlesr.cilcds(503277));
			Fragment08 = tmkznc.xjvbhw(tmlesr.cilcds(503279));
			Fragment21 = tmkznc.xjvbhw(tmlesr.cilcds(503199));
			Fragment07 = tmkznc.xjvbhw(tmlesr.cilcds(503181));
			Fragment18 = tmkznc.xjvbhw(tmlesr.cilcds(503217));
			Fragment22 = tmkznc.xjvbhw(tmlesr.cilcds(503228));
			Fragment05 = tmkznc.xjvbhw(tmlesr.cilcds(503207));
			Fragment02 = tmkznc.xjvbhw(tmlesr.cilcds(503124));
			Fragment12 = tmkznc.xjvbhw(tmlesr.cilcds(503133));
			Fragment23 = tmkznc.xjvbhw(tmlesr.cilcds(503107));
			Fragment06 = tmkznc.xjvbhw(tmlesr.cilcds(503157));
			Fragment11 = tmkznc.xjvbhw(tmlesr.cilcds(503244));
			Fragment13 = tmkznc.xjvbhw(tmlesr.cilcds(503162));
			Fragment17 = tmkznc.xjvbhw(tmlesr.cilcds(503150));
		}

		/// <summary>
		/// Copies the layout, block and owner fields from source and draws a fresh id from the same
		/// context. previous, attachment, number, paddedValue and both write flags are not copied,
		/// so they start at their default values.
		/// </summary>
		public tmkzrx(tmkzrx source) : base(source.igfpce)
		{
			id = igfpce.gfbtcu();
			kind = source.kind;
			name = source.name;
			column = source.column;
			primaryBlock = source.primaryBlock;
			secondaryBlock = source.secondaryBlock;
			igfpcf = source.igfpcf;
			igfpcg = source.igfpcg;
			position = source.position;
			indent = source.indent;
			index = source.index;
			secondaryValue = source.secondaryValue;
			optionalValue = source.optionalValue;
			typeCode = source.typeCode;
			owner = source.owner;
			row = source.row;
			span = source.span;
		}

		/// <summary>
		/// Sets optionalValue and typeCode to -1. secondaryBlock is set through mtjdtj with a
		/// tmkzqo built here, while primaryBlock goes through mtjdtg, which does that wrapping
		/// itself.
		/// </summary>
		public tmkzrx(tmkzsn context, tmkzrv owner) : base(context)
		{
			name = tmlesr.cilcds(502796);
			writesFragment21 = tmless.cilcdv(2) != 0;
			optionalValue = -1;
			secondaryValue = tmless.cilcdv(2);
			typeCode = -1;
			this.owner = owner;
			id = igfpce.gfbtcu();
			mtjdtj(new tmkzqo(igfpce, new tmkznf(tmless.cilcdv(4), tmless.cilcdx(121), tmless.cilcdv(0), new tmkzmv(tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0)))));
			mtjdtg(new tmkznf(tmless.cilcdv(5), tmless.cilcdx(121), tmless.cilcdv(0), new tmkzmv(tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0))));
		}

		/// <summary>
		/// Writes nothing unless indent exceeds tmless.cilcdv(0); otherwise it writes the
		/// tmkzrv.igfpir marker followed by indent's bytes.
		/// </summary>
		protected void mtjdsj(Stream stream)
		{
			if (indent > tmless.cilcdv(0))
			{
				stream.Write(tmkzrv.igfpir, tmless.cilcdv(0), tmkzrv.igfpir.Length);
				byte[] array = xcnefm(indent);
				stream.Write(array, tmless.cilcdv(0), array.Length);
			}
		}

		/// <summary>
		/// Moves position past the previous element. With previous at position 10 and column 5, a
		/// position of 2 becomes 17. Each call adds again, so calling it twice shifts position
		/// twice.
		/// </summary>
		protected internal void mtjdsk()
		{
			if (previous != null)
			{
				position = position + previous.mtjdsq() + previous.mtjdsn();
			}
		}

		public int mtjdsl()
		{
			return kind;
		}

		public string mtjdsm()
		{
			return name;
		}

		public int mtjdsn()
		{
			return column;
		}

		public tmkzqo mtjdso()
		{
			return primaryBlock;
		}

		public tmkzqo mtjdsp()
		{
			return secondaryBlock;
		}

		public int mtjdsq()
		{
			return position;
		}

		public int mtjdsr()
		{
			return number;
		}

		public int mtjdss()
		{
			return paddedValue;
		}

		public int mtjdst()
		{
			return indent;
		}

		public tmkzrx mtjdsu()
		{
			return previous;
		}

		public int mtjdsv()
		{
			return index;
		}

		public int mtjdsw()
		{
			return secondaryValue;
		}

		public int mtjdsx()
		{
			return typeCode;
		}

		public tmkzrv mtjdsy()
		{
			return owner;
		}

		public int mtjdsz()
		{
			return row;
		}

		public int mtjdta()
		{
			return span;
		}

		public bool mtjdtb()
		{
			return writesFragment07;
		}

		public bool mtjdtc()
		{
			return writesFragment21;
		}

		public void mtjdtd(int value)
		{
			kind = value;
		}

		public void mtjdte(string value)
		{
			name = value;
		}

		public void mtjdtf(tmkzmz value)
		{
			attachment = value;
		}

		/// <summary>
		/// Wraps value in a new tmkzqo on the current context, unlike mtjdti, which stores the
		/// given tmkzqo as it is.
		/// </summary>
		public void mtjdtg(tmkznf value)
		{
			primaryBlock = new tmkzqo(igfpce, value);
		}

		public void mtjdth(int value)
		{
			column = value;
		}

		public void mtjdti(tmkzqo value)
		{
			primaryBlock = value;
		}

		public void mtjdtj(tmkzqo value)
		{
			secondaryBlock = value;
		}

		public void mtjdtk(int value)
		{
			position = value;
		}

		public void mtjdtl(bool value)
		{
			writesFragment07 = value;
		}

		public void mtjdtm(int value)
		{
			number = value;
		}

		public void mtjdtn(int value)
		{
			paddedValue = value;
		}

		public void mtjdto(int value)
		{
			indent = value;
		}

		public void mtjdtp(tmkzrx value)
		{
			previous = value;
		}

		public void mtjdtq(int value)
		{
			index = value;
		}

		public void mtjdtr(int value)
		{
			secondaryValue = value;
		}

		public void mtjdts(int value)
		{
			typeCode = value;
		}

		public void mtjdtt(tmkzrv value)
		{
			owner = value;
		}

		public void mtjdtu(int value)
		{
			row = value;
		}

		public void mtjdtv(int value)
		{
			span = value;
		}

		public void mtjdtw(bool value)
		{
			writesFragment21 = value;
		}

		/// <summary>
		/// Writes nothing; this type's bytes come from wfygwm, mtjdtx and mtjdty.
		/// </summary>
		public override void yvsver(Stream stream)
		{
		}

		/// <summary>
		/// Writes, in order: the opening marker, the type code twice, fixed zero runs, number,
		/// secondaryValue, the flag fragments and the id. The three tests of typeCode against
		/// tmless.cilcdv(1182) must agree. When typeCode differs, the method writes paddedValue
		/// between Fragment17 and Fragment18, then Fragment11, then secondaryBlock's tqmayu result.
		/// When it matches, it writes name through igfpce.gfbtco and primaryBlock's tqmayu result.
		/// </summary>
		public void wfygwm(Stream chwt)
		{
			byte[] array;
			chwt.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
			chwt.Write(Fragment01, tmless.cilcdv(0), Fragment01.Length);
			chwt.Write(Fragment23, tmless.cilcdv(0), Fragment23.Length);
			WriteTypeCode(chwt);
			chwt.Write(Fragment24, tmless.cilcdv(0), Fragment24.Length);
			WriteTypeCode(chwt);
			chwt.Write(Fragment02, tmless.cilcdv(0), Fragment02.Length);
			array = xcnefm(tmless.cilcdv(0));
			chwt.Write(array, tmless.cilcdv(0), array.Length);
			chwt.Write(Fragment03, tmless.cilcdv(0), Fragment03.Length);
			array = xcnefm(tmless.cilcdv(0));
			chwt.Write(array, tmless.cilcdv(0), array.Length);
			chwt.Write(Fragment05, tmless.cilcdv(0), Fragment05.Length);
			array = xcnefm(number);
			chwt.Write(array, tmless.cilcdv(0), array.Length);
			chwt.Write(Fragment14, tmless.cilcdv(0), Fragment14.Length);
			array = xcnefm(secondaryValue);
			chwt.Write(array, tmless.cilcdv(0), array.Length);
			// With both flags set, Fragment21 comes before Fragment07.
			if (writesFragment21)
			{
				chwt.Write(Fragment21, tmless.cilcdv(0), Fragment21.Length);
			}
			if (writesFragment07)
			{
				chwt.Write(Fragment07, tmless.cilcdv(0), Fragment07.Length);
			}
			chwt.Write(Fragment13, tmless.cilcdv(0), Fragment13.Length);
			array = xcnefm(tmless.cilcdv(0));
			chwt.Write(array, tmless.cilcdv(0), array.Length);
			chwt.Write(Fragment06, tmless.cilcdv(0), Fragment06.Length);
			array = xcnefm(tmless.cilcdv(0));
			chwt.Write(array, tmless.cilcdv(0), array.Length);
			if (optionalValue != -1)
			{
				chwt.Write(Fragment12, tmless.cilcdv(0), Fragment12.Length);
				array = xcnefm(optionalValue);
				chwt.Write(array, tmless.cilcdv(0), array.Length);
			}
			chwt.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
			chwt.Write(Fragment22, tmless.cilcdv(0), Fragment22.Length);
			chwt.Write(Fragment20, tmless.cilcdv(0), Fragment20.Length);
			array = xcnefm(id);
			chwt.Write(array, tmless.cilcdv(0), array.Length);
			if (typeCode != tmless.cilcdv(1182))
			{
				chwt.Write(Fragment17, tmless.cilcdv(0), Fragment17.Length);
				// Values below tmless.cilcdv(16) get an extra zero run from xcnefm in front of
				// paddedValue's own bytes.
				if (paddedValue < tmless.cilcdv(16))
				{
					array = xcnefm(tmless.cilcdv(0));
					chwt.Write(array, tmless.cilcdv(0), array.Length);
				}
				array = xcnefm(paddedValue);
				chwt.Write(array, tmless.cilcdv(0), array.Length);
				chwt.Write(Fragment18, tmless.cilcdv(0), Fragment18.Length);
			}
			else
			{
				chwt.Write(Fragment15, tmless.cilcdv(0), Fragment15.Length);
				igfpce.gfbtco(chwt, name, tmless.cilcdv(0) != 0, tmless.cilcdv(0) != 0);
				chwt.Write(Fragment16, tmless.cilcdv(0), Fragment16.Length);
			}
			chwt.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
			chwt.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
			chwt.Write(Fragment09, tmless.cilcdv(0), Fragment09.Length);
			if (typeCode != tmless.cilcdv(1182))
			{
				chwt.Write(Fragment11, tmless.cilcdv(0), Fragment11.Length);
			}
			chwt.Write(Fragment10, tmless.cilcdv(0), Fragment10.Length);
			chwt.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
			chwt.Write(tmkzqp.igfpib, tmless.cilcdv(0), tmkzqp.igfpib.Length);
			if (typeCode != tmless.cilcdv(1182))
			{
				array = xcnefm(secondaryBlock.tqmayu());
				chwt.Write(array, tmless.cilcdv(0), array.Length);
			}
			else
			{
				array = xcnefm(primaryBlock.tqmayu());
				chwt.Write(array, tmless.cilcdv(0), array.Length);
			}
			// The fragment for this key is decoded on every call instead of being cached in a
			// static field.
			array = tmkznc.xjvbhw(tmlesr.cilcds(502799));
			chwt.Write(array, tmless.cilcdv(0), array.Length);
			// Builds a tmkzqm from the secondary block's fhkwhg, passes it to the context's
			// gfbtcq().fsxrcz, and writes the integer returned. The secondary block is used here
			// whichever branch ran above.
			array = xcnefm(igfpce.gfbtcq().fsxrcz(new tmkzqm(igfpce, mtjdsp().fhkwhg)));
			chwt.Write(array, tmless.cilcdv(0), array.Length);
			// The column, position and row run comes last, followed by the closing marker, and
			// then igfpce.gfbtcw receives the same stream.
			mtjdtx(chwt);
			chwt.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
			igfpce.gfbtcw(chwt);
		}

		/// <summary>
		/// Writes the mapped code when TryGetTypeCode finds one. Otherwise a code at or above
		/// tmless.cilcdv(2159) is written as its distance from that value, so an unmapped code 20
		/// above it writes 20. Anything lower writes nothing. wfygwm calls this twice with typeCode
		/// unchanged, so both runs match.
		/// </summary>
		private void WriteTypeCode(Stream stream)
		{
			byte[] array;
			int code;
			if (TryGetTypeCode(typeCode, out code))
			{
				array = xcnefm(code);
				stream.Write(array, tmless.cilcdv(0), array.Length);
			}
			else if (typeCode >= tmless.cilcdv(2159))
			{
				array = xcnefm(typeCode - tmless.cilcdv(2159));
				stream.Write(array, tmless.cilcdv(0), array.Length);
			}
		}

		/// <summary>
		/// Maps a type code to its output code. Codes up to the bound, other than two of the single
		/// codes, are checked against two consecutive runs: five starting at the first offset and
		/// eight starting at the second. Otherwise, only three single codes are mapped. It returns
		/// false, with code 0, for anything else.
		/// </summary>
		private static bool TryGetTypeCode(int type, out int code)
		{
			if (type <= tmless.cilcdv(4326) && type != tmless.cilcdv(1182) && type != tmless.cilcdv(4223))
			{
				// Only the five codes starting at tmless.cilcdv(2) match here. Every other code
				// falls through to the second switch instead of returning.
				switch (type - tmless.cilcdv(2))
				{
					case 0:
						code = tmless.cilcdv(0);
						return true;
					case 1:
						code = tmless.cilcdv(5);
						return true;
					case 2:
						code = tmless.cilcdv(1);
						return true;
					case 3:
						code = tmless.cilcdv(2);
						return true;
					case 4:
						code = tmless.cilcdv(4);
						return true;
				}
				// As a worked case, a type equal to tmless.cilcdv(2159) plus 4 yields
				// tmless.cilcdv(34).
				switch (type - tmless.cilcdv(2159))
				{
					case 0:
						code = tmless.cilcdv(0);
						return true;
					case 1:
						code = tmless.cilcdv(2);
						return true;
					case 2:
						code = tmless.cilcdv(4);
						return true;
					case 3:
						code = tmless.cilcdv(5);
						return true;
					case 4:
						code = tmless.cilcdv(34);
						return true;
					case 5:
						code = tmless.cilcdv(1);
						return true;
					case 6:
						code = tmless.cilcdv(3);
						return true;
					case 7:
						code = tmless.cilcdv(33);
						return true;
				}
				code = 0;
				return false;
			}
			// These checks run for codes above the bound and for the two excluded codes; outside
			// the runs, only these three values map.
			if (type == tmless.cilcdv(4327))
			{
				code = tmless.cilcdv(79);
				return true;
			}
			if (type == tmless.cilcdv(1182))
			{
				code = tmless.cilcdv(80);
				return true;
			}
			if (type == tmless.cilcdv(4223))
			{
				code = tmless.cilcdv(27);
				return true;
			}
			code = 0;
			return false;
		}

		/// <summary>
		/// Writes column after Fragment04, then position, row and position again, with
		/// tmkzqq.ljjrkm, tmkzqq.ljjrkn and Fragment19 as separators. wfygwm and mtjdty both call
		/// it, so this run is the same in both outputs.
		/// </summary>
		public void mtjdtx(Stream afuf)
		{
			byte[] array;
			afuf.Write(Fragment04, tmless.cilcdv(0), Fragment04.Length);
			array = xcnefm(column);
			afuf.Write(array, tmless.cilcdv(0), array.Length);
			afuf.Write(tmkzqq.ljjrkm, tmless.cilcdv(0), tmkzqq.ljjrkm.Length);
			array = xcnefm(position);
			afuf.Write(array, tmless.cilcdv(0), array.Length);
			afuf.Write(tmkzqq.ljjrkn, tmless.cilcdv(0), tmkzqq.ljjrkn.Length);
			array = xcnefm(row);
			afuf.Write(array, tmless.cilcdv(0), array.Length);
			afuf.Write(Fragment19, tmless.cilcdv(0), Fragment19.Length);
			array = xcnefm(position);
			afuf.Write(array, tmless.cilcdv(0), array.Length);
		}

		/// <summary>
		/// Writes the shorter form: the tmkzqd.igfpcy header, then tmkzqd.igfpcg when the base flag
		/// igfpcg is set, then one fragment chosen by kind.
		/// </summary>
		public void mtjdty(Stream afug)
		{
			byte[] array;
			afug.Write(tmkzqd.igfpcy, tmless.cilcdv(0), tmkzqd.igfpcy.Length);
			if (igfpcg)
			{
				afug.Write(tmkzqd.igfpcg, tmless.cilcdv(0), tmkzqd.igfpcg.Length);
			}
			// Kinds 3 and 8 share ljjrki. Any kind other than 0, 1, 2, 3 or 8 writes no fragment
			// here and goes straight to the mtjdtx run.
			switch (kind)
			{
				case 0:
					afug.Write(tmkzqq.ljjrkj, tmless.cilcdv(0), tmkzqq.ljjrkj.Length);
					break;
				case 2:
					afug.Write(tmkzqq.ljjrkk, tmless.cilcdv(0), tmkzqq.ljjrkk.Length);
					break;
				case 1:
					afug.Write(tmkzqq.ljjrkh, tmless.cilcdv(0), tmkzqq.ljjrkh.Length);
					break;
				case 3:
				case 8:
					afug.Write(tmkzqq.ljjrki, tmless.cilcdv(0), tmkzqq.ljjrki.Length);
					break;
			}
			mtjdtx(afug);
			afug.Write(tmkzqo.ljjrjn, tmless.cilcdv(0), tmkzqo.ljjrjn.Length);
			// Writes secondaryBlock's tqmayv() multiplied by tmless.cilcdv(4), so secondaryBlock
			// must be set before this call.
			array = xcnefm(secondaryBlock.tqmayv() * tmless.cilcdv(4));
			afug.Write(array, tmless.cilcdv(0), array.Length);
			// When span exceeds tmless.cilcdv(0), position follows Fragment19 once more, which
			// makes three copies of position in this output.
			if (span > tmless.cilcdv(0))
			{
				afug.Write(Fragment19, tmless.cilcdv(0), Fragment19.Length);
				array = xcnefm(position);
				afug.Write(array, tmless.cilcdv(0), array.Length);
			}
		}
	}
}
