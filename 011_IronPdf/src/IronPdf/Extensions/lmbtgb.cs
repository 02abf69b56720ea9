/*
 * Holds one numbered item's settings: style, text, two font objects, flags, numbering, size,
 * offset, extent and a parent link. It writes them to a Stream as fixed byte segments interleaved
 * with field values encoded by vyokam. The constructors set defaults and take an object number
 * from the shared uadbam, and the many overloaded accessors fill in the rest. xxgcxp writes the
 * main record, calling WriteKindCode twice and then the size/offset block in xxgcxn(Stream), while
 * xxgcxo writes a second, style-driven record ending in the same block. Offsets become
 * parent-relative only after xxgcxm() runs.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal class lmbtgb : lmbtdz, lmbtdx, lmbtdw, lmbtbz
	{
		public const int uadbhn = 2;
		public const int uadbho = 1;
		public const int uadbhp = 0;
		public const int uadbhq = 1000;
		public const int uadbhr = 1022;
		public const int uadbhs = 1000;
		public const int uadbht = 1023;
		public const int uadbhu = 1006;
		public const int uadbhv = 3;
		public const int uadbhw = 5;
		public const int uadbhx = 1004;
		public const int uadbhy = 1002;
		public const int uadbhz = 1255;
		public const int uadbia = 1;
		public const int uadbib = 1005;
		public const int uadbic = 1007;
		public const int uadbid = -1;
		public const int uadbie = 2;
		public const int uadbif = 4;
		public const int uadbig = 1003;
		public const int uadbih = 1001;
		/// <summary>
		/// Fixed byte segments that the writer methods copy verbatim between encoded field values.
		/// </summary>
		private static readonly byte[] Segment01;
		private static readonly byte[] Segment02;
		private static readonly byte[] Segment03;
		private static readonly byte[] Segment04;
		private static readonly byte[] Segment05;
		private static readonly byte[] Segment06;
		private static readonly byte[] Segment07;
		private static readonly byte[] Segment08;
		private static readonly byte[] Segment09;
		private static readonly byte[] Segment10;
		private static readonly byte[] Segment11;
		private static readonly byte[] Segment12;
		private static readonly byte[] Segment13;
		private static readonly byte[] Segment14;
		private static readonly byte[] Segment15;
		private static readonly byte[] Segment16;
		private static readonly byte[] Segment17;
		private static readonly byte[] Segment18;
		private static readonly byte[] Segment19;
		private static readonly byte[] Segment20;
		private static readonly byte[] Segment21;
		private static readonly byte[] Segment22;
		private static readonly byte[] Segment23;
		private static readonly byte[] Segment24;
		/// <summary>
		/// Read by xxgcxo. The values 0, 1, 2, 3 and 8 each select a marker, and any other value
		/// writes none.
		/// </summary>
		private int style;
		private string text;
		private lmbtbd settings;
		private int size;
		private lmbtes font;
		private lmbtes secondaryFont;
		private bool extraFlag;
		private bool defaultFlag;
		private int offset;
		/// <summary>
		/// Every constructor here sets this to -1, and xxgcxp writes it after Segment12 only when
		/// it differs from -1.
		/// </summary>
		private readonly int reserved;
		private int paddedNumber;
		/// <summary>
		/// When set, xxgcxm() adds this parent's offset and size into this item's offset.
		/// </summary>
		private lmbtgb parent;
		private int rank;
		private int count;
		private lmbtfz owner;
		private int extent;
		private int limit;
		/// <summary>
		/// Comes from uadbam.avhr() in every constructor, so a copy gets its own value rather than
		/// the source's. xxgcxp writes it after Segment20.
		/// </summary>
		private readonly int objectNumber;
		private int indent;
		private int number;
		/// <summary>
		/// Starts at -1. It selects the bytes in WriteKindCode, and the value ykscjw(274) switches
		/// xxgcxp from number output to text output and from secondaryFont to font.
		/// </summary>
		private int kind;
		public int avgz()
		{
			return style;
		}
		public void xxgcxm(int value)
		{
			style = value;
		}
		public string avha()
		{
			return text;
		}
		public void xxgcxm(string value)
		{
			text = value;
		}
		public void xxgcxm(lmbtbd value)
		{
			settings = value;
		}
		public int xxgcxn()
		{
			return size;
		}
		/// <summary>
		/// Wraps the value in a new lmbtes bound to this object's uadbam, replacing any previous
		/// font object.
		/// </summary>
		public void xxgcxm(lmbtbj value)
		{
			font = new lmbtes(uadbam, value);
		}
		public void xxgcxn(int value)
		{
			size = value;
		}
		public lmbtes avhb()
		{
			return font;
		}
		public void xxgcxm(lmbtes value)
		{
			font = value;
		}
		public lmbtes avhf()
		{
			return secondaryFont;
		}
		public void xxgcxn(lmbtes value)
		{
			secondaryFont = value;
		}
		public int xxgcxo()
		{
			return offset;
		}
		public void xxgcxo(int value)
		{
			offset = value;
		}
		public bool avhe()
		{
			return extraFlag;
		}
		public void xxgcxm(bool value)
		{
			extraFlag = value;
		}
		public bool avhg()
		{
			return defaultFlag;
		}
		public void xxgcxn(bool value)
		{
			defaultFlag = value;
		}
		public int xxgcxp()
		{
			return number;
		}
		public void xxgcxp(int value)
		{
			number = value;
		}
		public int xxgcxq()
		{
			return paddedNumber;
		}
		public void xxgcxq(int value)
		{
			paddedNumber = value;
		}
		public int xxgcxr()
		{
			return indent;
		}
		public void xxgcxr(int value)
		{
			indent = value;
		}
		public lmbtgb avhc()
		{
			return parent;
		}
		public void xxgcxm(lmbtgb value)
		{
			parent = value;
		}
		public int xxgcxs()
		{
			return rank;
		}
		public void xxgcxs(int value)
		{
			rank = value;
		}
		public int xxgcxt()
		{
			return count;
		}
		public void xxgcxt(int value)
		{
			count = value;
		}
		public int xxgcxu()
		{
			return kind;
		}
		public void xxgcxu(int value)
		{
			kind = value;
		}
		public lmbtfz avhd()
		{
			return owner;
		}
		public void xxgcxm(lmbtfz value)
		{
			owner = value;
		}
		public int xxgcxv()
		{
			return extent;
		}
		public void xxgcxv(int value)
		{
			extent = value;
		}
		public int xxgcxw()
		{
			return limit;
		}
		public void xxgcxw(int value)
		{
			limit = value;
		}
		/// <summary>
		/// Sets the default text, flag, count and kind, takes an object number from uadbam, then
		/// builds both font objects from lmbtbj values that differ only in their first argument.
		/// </summary>
		public lmbtgb(lmbtgr document) : base(document)
		{
			text = lmbyha.ykscjw(278966);
			defaultFlag = (lmbyhb.ykscjw(1) != 0);
			reserved = -1;
			count = lmbyhb.ykscjw(1);
			objectNumber = -1;
			kind = -1;
			objectNumber = uadbam.avhr();
			// Overload resolution sends this lmbtes to the secondaryFont setter, while the next
			// line's lmbtbj goes through the wrapping font setter.
			xxgcxn(new lmbtes(uadbam, new lmbtbj(lmbyhb.ykscjw(7), lmbyhb.aybz(120), lmbyhb.ykscjw(0), new lmbtaz(lmbyhb.ykscjw(0), lmbyhb.ykscjw(0), lmbyhb.ykscjw(0)))));
			xxgcxm(new lmbtbj(lmbyhb.ykscjw(18), lmbyhb.aybz(120), lmbyhb.ykscjw(0), new lmbtaz(lmbyhb.ykscjw(0), lmbyhb.ykscjw(0), lmbyhb.ykscjw(0))));
		}
		/// <summary>
		/// Copies most fields from source but takes a fresh object number. defaultFlag, extraFlag,
		/// number, paddedNumber, parent and settings are not copied and keep their field defaults,
		/// and the two font objects are shared with source, not rebuilt.
		/// </summary>
		public lmbtgb(lmbtgb source) : base(source.uadbam)
		{
			reserved = -1;
			objectNumber = uadbam.avhr();
			style = source.style;
			text = source.text;
			size = source.size;
			font = source.font;
			secondaryFont = source.secondaryFont;
			// Base-class fields. uadbao decides whether xxgcxo writes the lmbteh.uadbao marker.
			uadban = source.uadban;
			uadbao = source.uadbao;
			offset = source.offset;
			indent = source.indent;
			rank = source.rank;
			count = source.count;
			kind = source.kind;
			owner = source.owner;
			extent = source.extent;
			limit = source.limit;
		}
		/// <summary>
		/// Same defaults as the document-only constructor, but with a different text key and with
		/// owner set to item before the fonts are built.
		/// </summary>
		public lmbtgb(lmbtgr document, lmbtfz item) : base(document)
		{
			text = lmbyha.ykscjw(278960);
			defaultFlag = (lmbyhb.ykscjw(1) != 0);
			reserved = -1;
			count = lmbyhb.ykscjw(1);
			objectNumber = -1;
			kind = -1;
			owner = item;
			objectNumber = uadbam.avhr();
			xxgcxn(new lmbtes(uadbam, new lmbtbj(lmbyhb.ykscjw(7), lmbyhb.aybz(120), lmbyhb.ykscjw(0), new lmbtaz(lmbyhb.ykscjw(0), lmbyhb.ykscjw(0), lmbyhb.ykscjw(0)))));
			xxgcxm(new lmbtbj(lmbyhb.ykscjw(18), lmbyhb.aybz(120), lmbyhb.ykscjw(0), new lmbtaz(lmbyhb.ykscjw(0), lmbyhb.ykscjw(0), lmbyhb.ykscjw(0))));
		}
		/// <summary>
		/// Writes the lmbtfz.uadbgz prefix followed by the indent value, but only when indent is
		/// above ykscjw(0). Otherwise nothing is written.
		/// </summary>
		protected void xxgcxm(Stream output)
		{
			if (indent > lmbyhb.ykscjw(0))
			{
				output.Write(lmbtfz.uadbgz, lmbyhb.ykscjw(0), lmbtfz.uadbgz.Length);
				byte[] array = vyokam(indent);
				output.Write(array, lmbyhb.ykscjw(0), array.Length);
			}
		}
		/// <summary>
		/// Adds the parent's offset plus its size to this offset, for example 5 + 10 + 20 = 35.
		/// Each call adds again, so call it once, after the parent's own offset is final.
		/// </summary>
		protected internal void xxgcxm()
		{
			if (parent != null)
			{
				offset = offset + parent.xxgcxo() + parent.xxgcxn();
			}
		}
		/// <summary>
		/// Writes nothing to amau. This item's bytes come only from xxgcxp and xxgcxo.
		/// </summary>
		public override void yvufcq(Stream amau)
		{
		}
		/// <summary>
		/// Maps kind to a code and writes it. Within the first range, a match against ykscjw(1) is
		/// tried first, then one against ykscjw(263). The three special kinds have fixed codes, and
		/// any other kind at or above ykscjw(263) writes its distance from ykscjw(263).
		/// </summary>
		private void WriteKindCode(Stream output)
		{
			byte[] code = null;
			if (kind <= lmbyhb.ykscjw(1252) && kind != lmbyhb.ykscjw(274) && kind != lmbyhb.ykscjw(1145))
			{
				switch (kind - lmbyhb.ykscjw(1))
				{
				case 0:
					code = vyokam(lmbyhb.ykscjw(0));
					break;
				case 1:
					code = vyokam(lmbyhb.ykscjw(18));
					break;
				case 2:
					code = vyokam(lmbyhb.ykscjw(8));
					break;
				case 3:
					code = vyokam(lmbyhb.ykscjw(1));
					break;
				case 4:
					code = vyokam(lmbyhb.ykscjw(7));
					break;
				}
				// Reached when kind minus ykscjw(1) hits none of the five cases, so the
				// ykscjw(263)-based table is tried next.
				if (code == null)
				{
					switch (kind - lmbyhb.ykscjw(263))
					{
					case 0:
						code = vyokam(lmbyhb.ykscjw(0));
						break;
					case 1:
						code = vyokam(lmbyhb.ykscjw(1));
						break;
					case 2:
						code = vyokam(lmbyhb.ykscjw(7));
						break;
					case 3:
						code = vyokam(lmbyhb.ykscjw(18));
						break;
					case 4:
						code = vyokam(lmbyhb.ykscjw(31));
						break;
					case 5:
						code = vyokam(lmbyhb.ykscjw(8));
						break;
					case 6:
						code = vyokam(lmbyhb.ykscjw(32));
						break;
					case 7:
						code = vyokam(lmbyhb.ykscjw(30));
						break;
					}
				}
			}
			else if (kind == lmbyhb.ykscjw(1253))
			{
				code = vyokam(lmbyhb.ykscjw(85));
			}
			else if (kind == lmbyhb.ykscjw(274))
			{
				code = vyokam(lmbyhb.ykscjw(73));
			}
			else if (kind == lmbyhb.ykscjw(1145))
			{
				code = vyokam(lmbyhb.ykscjw(25));
			}
			// Applies even to kinds that passed the range test above but matched neither table.
			if (code == null && kind >= lmbyhb.ykscjw(263))
			{
				code = vyokam(kind - lmbyhb.ykscjw(263));
			}
			// With no code chosen, the method writes nothing, leaving the segments around it
			// adjacent.
			if (code != null)
			{
				output.Write(code, lmbyhb.ykscjw(0), code.Length);
			}
		}
		/// <summary>
		/// Writes the full record in a fixed order: kind codes, number, the optional default and
		/// extra parts, object number, then either paddedNumber or text, the font reference, and
		/// the size/offset block. It finishes with uadbam.vbxiop(output).
		/// </summary>
		public void xxgcxp(Stream output)
		{
			output.Write(lmbtdz.uadbal, lmbyhb.ykscjw(0), lmbtdz.uadbal.Length);
			output.Write(Segment01, lmbyhb.ykscjw(0), Segment01.Length);
			output.Write(Segment23, lmbyhb.ykscjw(0), Segment23.Length);
			// The kind code is emitted twice, once after Segment23 and once after Segment24.
			WriteKindCode(output);
			output.Write(Segment24, lmbyhb.ykscjw(0), Segment24.Length);
			WriteKindCode(output);
			output.Write(Segment02, lmbyhb.ykscjw(0), Segment02.Length);
			output.Write(Segment14, lmbyhb.ykscjw(0), Segment14.Length);
			byte[] array = vyokam(number);
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			array = vyokam(lmbyhb.ykscjw(0));
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			// The count value, framed by Segment05, Segment03 and Segment21, appears only when
			// defaultFlag is set. Both full constructors set defaultFlag from ykscjw(1), but the
			// copy constructor does not set it.
			if (defaultFlag)
			{
				output.Write(Segment05, lmbyhb.ykscjw(0), Segment05.Length);
				array = vyokam(count);
				output.Write(array, lmbyhb.ykscjw(0), array.Length);
				output.Write(Segment03, lmbyhb.ykscjw(0), Segment03.Length);
				array = vyokam(lmbyhb.ykscjw(0));
				output.Write(array, lmbyhb.ykscjw(0), array.Length);
				output.Write(Segment21, lmbyhb.ykscjw(0), Segment21.Length);
			}
			if (extraFlag)
			{
				output.Write(Segment07, lmbyhb.ykscjw(0), Segment07.Length);
			}
			output.Write(Segment13, lmbyhb.ykscjw(0), Segment13.Length);
			array = vyokam(lmbyhb.ykscjw(0));
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			output.Write(Segment06, lmbyhb.ykscjw(0), Segment06.Length);
			array = vyokam(lmbyhb.ykscjw(0));
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			if (reserved != -1)
			{
				output.Write(Segment12, lmbyhb.ykscjw(0), Segment12.Length);
				array = vyokam(reserved);
				output.Write(array, lmbyhb.ykscjw(0), array.Length);
			}
			output.Write(lmbtdz.uadbal, lmbyhb.ykscjw(0), lmbtdz.uadbal.Length);
			output.Write(Segment22, lmbyhb.ykscjw(0), Segment22.Length);
			output.Write(Segment20, lmbyhb.ykscjw(0), Segment20.Length);
			array = vyokam(objectNumber);
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			if (kind != lmbyhb.ykscjw(274))
			{
				output.Write(Segment17, lmbyhb.ykscjw(0), Segment17.Length);
				// Below ykscjw(13), an extra vyokam(ykscjw(0)) is written before paddedNumber,
				// which is what pads the shorter numbers.
				if (paddedNumber < lmbyhb.ykscjw(13))
				{
					array = vyokam(lmbyhb.ykscjw(0));
					output.Write(array, lmbyhb.ykscjw(0), array.Length);
				}
				array = vyokam(paddedNumber);
				output.Write(array, lmbyhb.ykscjw(0), array.Length);
				output.Write(Segment18, lmbyhb.ykscjw(0), Segment18.Length);
			}
			else
			{
				output.Write(Segment15, lmbyhb.ykscjw(0), Segment15.Length);
				// In text mode the text is written through uadbam.vbxiop between Segment15 and
				// Segment16 instead of a number.
				uadbam.vbxiop(output, text, lmbyhb.ykscjw(0) != 0, lmbyhb.ykscjw(0) != 0);
				output.Write(Segment16, lmbyhb.ykscjw(0), Segment16.Length);
			}
			output.Write(lmbtdz.uadbai, lmbyhb.ykscjw(0), lmbtdz.uadbai.Length);
			output.Write(lmbtdz.uadbal, lmbyhb.ykscjw(0), lmbtdz.uadbal.Length);
			output.Write(Segment09, lmbyhb.ykscjw(0), Segment09.Length);
			if (kind != lmbyhb.ykscjw(274))
			{
				output.Write(Segment11, lmbyhb.ykscjw(0), Segment11.Length);
			}
			output.Write(Segment10, lmbyhb.ykscjw(0), Segment10.Length);
			output.Write(lmbtdz.uadbai, lmbyhb.ykscjw(0), lmbtdz.uadbai.Length);
			output.Write(lmbtet.uadbgj, lmbyhb.ykscjw(0), lmbtet.uadbgj.Length);
			// Text-mode records reference font's aclaic value, and all others reference
			// secondaryFont's.
			if (kind != lmbyhb.ykscjw(274))
			{
				array = vyokam(secondaryFont.aclaic());
				output.Write(array, lmbyhb.ykscjw(0), array.Length);
			}
			else
			{
				array = vyokam(font.aclaic());
				output.Write(array, lmbyhb.ykscjw(0), array.Length);
			}
			array = lmbtbg.avcx(lmbyha.ykscjw(278925));
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			// Reads secondaryFont through avhf() whatever the kind, so secondaryFont must be
			// non-null before xxgcxp runs.
			array = vyokam(uadbam.avhn().dhpoao(new lmbteq(uadbam, avhf().tflrlx)));
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			// Appends the size, offset and extent block shared with xxgcxo.
			xxgcxn(output);
			output.Write(lmbtdz.uadbai, lmbyhb.ykscjw(0), lmbtdz.uadbai.Length);
			uadbam.vbxiop(output);
		}
		/// <summary>
		/// Writes size, offset and extent with their marker bytes, then Segment19 and offset a
		/// second time. Run xxgcxm() first for the parent-relative offset.
		/// </summary>
		public void xxgcxn(Stream output)
		{
			output.Write(Segment04, lmbyhb.ykscjw(0), Segment04.Length);
			byte[] array = vyokam(size);
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			output.Write(lmbteu.iwdtie, lmbyhb.ykscjw(0), lmbteu.iwdtie.Length);
			array = vyokam(offset);
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			output.Write(lmbteu.iwdtif, lmbyhb.ykscjw(0), lmbteu.iwdtif.Length);
			array = vyokam(extent);
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			output.Write(Segment19, lmbyhb.ykscjw(0), Segment19.Length);
			array = vyokam(offset);
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
		}
		/// <summary>
		/// Writes the lmbteh.uadbbg header, the optional uadbao marker and the style marker, then
		/// the shared size/offset block and secondaryFont.aclaid() scaled by ykscjw(7).
		/// </summary>
		public void xxgcxo(Stream output)
		{
			output.Write(lmbteh.uadbbg, lmbyhb.ykscjw(0), lmbteh.uadbbg.Length);
			if (uadbao)
			{
				output.Write(lmbteh.uadbao, lmbyhb.ykscjw(0), lmbteh.uadbao.Length);
			}
			// Styles 3 and 8 share one marker. Any value outside 0, 1, 2, 3 and 8 skips the marker
			// entirely.
			switch (style)
			{
			case 0:
				output.Write(lmbteu.iwdtib, lmbyhb.ykscjw(0), lmbteu.iwdtib.Length);
				break;
			case 2:
				output.Write(lmbteu.iwdtic, lmbyhb.ykscjw(0), lmbteu.iwdtic.Length);
				break;
			case 1:
				output.Write(lmbteu.iwdthz, lmbyhb.ykscjw(0), lmbteu.iwdthz.Length);
				break;
			case 3:
			case 8:
				output.Write(lmbteu.iwdtia, lmbyhb.ykscjw(0), lmbteu.iwdtia.Length);
				break;
			}
			xxgcxn(output);
			output.Write(lmbtes.iwdthf, lmbyhb.ykscjw(0), lmbtes.iwdthf.Length);
			byte[] array = vyokam(secondaryFont.aclaid() * lmbyhb.ykscjw(7));
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
			// Only a limit above ykscjw(0) adds a further Segment19 and offset pair after the
			// block, which already ends with one.
			if (limit <= lmbyhb.ykscjw(0))
			{
				return;
			}
			output.Write(Segment19, lmbyhb.ykscjw(0), Segment19.Length);
			array = vyokam(offset);
			output.Write(array, lmbyhb.ykscjw(0), array.Length);
		}
	}
}
