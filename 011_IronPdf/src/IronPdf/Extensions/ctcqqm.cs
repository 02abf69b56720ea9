/*
 * A named paragraph style that adds alignment, three indents, space before and after, line spacing
 * and two on/off toggles to the font values held by ctcqqk. It can also carry the name of a parent
 * style. Each public setter records in assignedMask that its value was set directly. ydc later
 * looks up the parent by name in the document, resolves that parent first, and copies every value
 * whose mask flag is not set. yufoxl writes the style as fixed marker bytes, its index, the
 * paragraph formatting, the base font output and the name. Equality and hash codes depend only on
 * the name.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ctcqqm : ctcqqk
	{
		private const int FlagBit0 = 1;

		private const int FlagBit8 = 256;

		private const int FlagBit5 = 32;

		private const int FlagBit6 = 64;

		private const int FlagBit7 = 128;

		private const int FlagBit1 = 2;

		private const int FlagBit2 = 4;

		private const int FlagBit10 = 1024;

		private const int FlagBit11 = 2048;

		private const int FlagBit9 = 512;

		private const int NoFlags = 0;

		private const int FlagBit4 = 16;

		private const int FlagBit3 = 8;

		public static readonly byte[] euicim;

		public static readonly byte[] euicin;

		public static readonly byte[] euicio;

		public static readonly byte[] euicip;

		public static readonly byte[] euiciq;

		public static readonly byte[] euicir;

		public static readonly byte[] euicis;

		public static readonly byte[] euicit;

		public static readonly byte[] euiciu;

		public static readonly byte[] euiciv;

		public static readonly byte[] euiciw;

		public static readonly ctcqqm euicix;

		public static readonly ctcqqm euiciy;

		public static readonly ctcqqm euiciz;

		public static readonly ctcqqm euicja;

		private int alignment;

		private readonly string basedOnName;

		private ctcqqm basedOnStyle;

		private int firstIndent;

		private int leftIndent;

		private int rightIndent;

		private bool firstToggle;

		private bool secondToggle;

		private int lineSpacing;

		private int spaceAfter;

		private int spaceBefore;

		private readonly string name = string.Empty;

		private int index = -1;

		/// <summary>
		/// Accumulates the flags that setters OR in; ydc reads it to decide which values to keep
		/// rather than inherit from the parent.
		/// </summary>
		private int assignedMask;

		/// <summary>
		/// Creates a style with a name and parent name but no document, so ydc and yufoxl, which go
		/// through euichx, need a document to be set before use.
		/// </summary>
		public ctcqqm(string styleName, string parentName)
			: base((ctcqsj)null, new ctcqnb())
		{
			name = styleName;
			basedOnName = parentName;
		}

		/// <summary>
		/// Copies a source style into this document, scaling each indent and spacing value by
		/// ctcrst.yyd(92). The cast to int then drops any fraction, so a scaled value of 12.9
		/// becomes 12. The mask and index come across unchanged, so the copy inherits the same
		/// properties as the source.
		/// </summary>
		public ctcqqm(ctcqsj document, ctcqqm source)
			: base(document, (ctcqnb)source)
		{
			euichx = document;
			name = source.yde();
			alignment = source.whnjjt();
			firstIndent = (int)(source.whnjju() * ctcrst.yyd(92));
			leftIndent = (int)(source.whnjjv() * ctcrst.yyd(92));
			rightIndent = (int)(source.whnjjw() * ctcrst.yyd(92));
			spaceBefore = (int)(source.whnjjz() * ctcrst.yyd(92));
			spaceAfter = (int)(source.whnjjy() * ctcrst.yyd(92));
			lineSpacing = (int)(source.whnjjx() * ctcrst.yyd(92));
			firstToggle = source.ydb();
			secondToggle = source.ydd();
			basedOnName = source.basedOnName;
			assignedMask = source.assignedMask;
			index = source.GetIndex();
			if (euichx != null)
			{
				vjvkrw(euichx);
			}
		}

		public ctcqqm(string styleName, string fontName, int fontSize, int style, ctcqmr color)
			: base((ctcqsj)null, (ctcqnb)new ctcqqk(fontName, (float)fontSize, style, color))
		{
			name = styleName;
		}

		private int GetIndex()
		{
			return index;
		}

		private void WriteFormatting(Stream stream)
		{
			if (firstToggle)
			{
				stream.Write(euicit, ctcrst.rxbajm(0), euicit.Length);
			}
			if (secondToggle)
			{
				stream.Write(euiciu, ctcrst.rxbajm(0), euiciu.Length);
			}
			// Alignment values 0, 1, 2, 3 and 8 each select a marker, with 3 and 8 sharing one;
			// any other value writes no alignment marker.
			switch (alignment)
			{
			case 0:
				stream.Write(euicio, ctcrst.rxbajm(0), euicio.Length);
				break;
			case 2:
				stream.Write(euicip, ctcrst.rxbajm(0), euicip.Length);
				break;
			case 1:
				stream.Write(euicim, ctcrst.rxbajm(0), euicim.Length);
				break;
			case 3:
			case 8:
				stream.Write(euicin, ctcrst.rxbajm(0), euicin.Length);
				break;
			}
			// The three indents are written every time, even when zero.
			stream.Write(euiciq, ctcrst.rxbajm(0), euiciq.Length);
			stream.Write(dppwpo(firstIndent), ctcrst.rxbajm(0), dppwpo(firstIndent).Length);
			stream.Write(euicir, ctcrst.rxbajm(0), euicir.Length);
			stream.Write(dppwpo(leftIndent), ctcrst.rxbajm(0), dppwpo(leftIndent).Length);
			stream.Write(euicis, ctcrst.rxbajm(0), euicis.Length);
			stream.Write(dppwpo(rightIndent), ctcrst.rxbajm(0), dppwpo(rightIndent).Length);
			// Space before, space after and line spacing are written only when greater than
			// ctcrst.rxbajm(0), so lower values leave out both the marker and the number.
			if (spaceBefore > ctcrst.rxbajm(0))
			{
				stream.Write(euiciw, ctcrst.rxbajm(0), euiciw.Length);
				stream.Write(dppwpo(spaceBefore), ctcrst.rxbajm(0), dppwpo(spaceBefore).Length);
			}
			if (spaceAfter > ctcrst.rxbajm(0))
			{
				stream.Write(euiciv, ctcrst.rxbajm(0), euiciv.Length);
				stream.Write(dppwpo(spaceAfter), ctcrst.rxbajm(0), dppwpo(spaceAfter).Length);
			}
			if (lineSpacing > ctcrst.rxbajm(0))
			{
				stream.Write(ctcqpz.mwyyvi, ctcrst.rxbajm(0), ctcqpz.mwyyvi.Length);
				stream.Write(dppwpo(lineSpacing), ctcrst.rxbajm(0), dppwpo(lineSpacing).Length);
			}
		}

		protected internal void whnjjs(int value)
		{
			index = value;
		}

		/// <summary>
		/// Two styles are equal when their names match, which agrees with GetHashCode hashing the
		/// name alone.
		/// </summary>
		public override bool Equals(object o)
		{
			ctcqqm candidate = o as ctcqqm;
			if (candidate == null)
			{
				return ctcrst.rxbajm(0) != 0;
			}
			ctcqqm other = (ctcqqm)o;
			return yde().Equals(other.yde());
		}

		public int whnjjt()
		{
			return alignment;
		}

		public string yda()
		{
			return basedOnName;
		}

		public int whnjju()
		{
			return firstIndent;
		}

		public override int GetHashCode()
		{
			return name.GetHashCode();
		}

		public int whnjjv()
		{
			return leftIndent;
		}

		public int whnjjw()
		{
			return rightIndent;
		}

		public bool ydb()
		{
			return firstToggle;
		}

		public bool ydd()
		{
			return secondToggle;
		}

		public int whnjjx()
		{
			return lineSpacing;
		}

		public int whnjjy()
		{
			return spaceAfter;
		}

		public int whnjjz()
		{
			return spaceBefore;
		}

		public string yde()
		{
			return name;
		}

		/// <summary>
		/// Fills in the values this style did not set itself from the style named basedOnName. It
		/// does nothing when that name is null or the document cannot find it.
		/// </summary>
		public void ydc()
		{
			if (basedOnName == null)
			{
				return;
			}
			ctcqqm parent = euichx.yeq().nqiajh(basedOnName);
			if (parent == null)
			{
				return;
			}
			basedOnStyle = euichx.yeq().nqiajh(basedOnName);
			// The parent is resolved before anything is copied, so values it inherits from its own
			// parent are already in place.
			basedOnStyle.ydc();
			// Each check keeps a directly set value and takes the parent's only when the matching
			// flag is missing from assignedMask.
			if ((assignedMask & ctcrst.rxbajm(1)) != ctcrst.rxbajm(1))
			{
				alignment = basedOnStyle.whnjjt();
			}
			if ((assignedMask & ctcrst.rxbajm(5)) != ctcrst.rxbajm(5))
			{
				leftIndent = basedOnStyle.whnjjv();
			}
			if ((assignedMask & ctcrst.rxbajm(2)) != ctcrst.rxbajm(2))
			{
				rightIndent = basedOnStyle.whnjjw();
			}
			if ((assignedMask & ctcrst.rxbajm(7)) != ctcrst.rxbajm(7))
			{
				spaceBefore = basedOnStyle.whnjjz();
			}
			if ((assignedMask & ctcrst.rxbajm(37)) != ctcrst.rxbajm(37))
			{
				spaceAfter = basedOnStyle.whnjjy();
			}
			if ((assignedMask & ctcrst.rxbajm(38)) != ctcrst.rxbajm(38))
			{
				// This call and the one guarded by flag 18 go through whnjjs overloads, which set
				// the same flags again. After ydc the inherited values therefore count as
				// assigned.
				whnjjs(basedOnStyle.ycz());
			}
			if ((assignedMask & ctcrst.rxbajm(64)) != ctcrst.rxbajm(64))
			{
				tngfti = basedOnStyle.dppwpq();
			}
			if ((assignedMask & ctcrst.rxbajm(67)) != ctcrst.rxbajm(67))
			{
				whnjka(basedOnStyle.dppwpr());
			}
			if ((assignedMask & ctcrst.rxbajm(18)) != ctcrst.rxbajm(18))
			{
				whnjjs(((ctcqnb)basedOnStyle).tngftg);
			}
			if ((assignedMask & ctcrst.rxbajm(171)) != ctcrst.rxbajm(171))
			{
				whnjjx(basedOnStyle.whnjjx());
			}
			if ((assignedMask & ctcrst.rxbajm(56)) != ctcrst.rxbajm(56))
			{
				whnjjs(basedOnStyle.ydb());
			}
			if ((assignedMask & ctcrst.rxbajm(49)) != ctcrst.rxbajm(49))
			{
				whnjjt(basedOnStyle.ydd());
			}
		}

		public void whnjjt(int value)
		{
			assignedMask |= ctcrst.rxbajm(1);
			alignment = value;
		}

		public void whnjjs(ctcqmr value)
		{
			assignedMask |= ctcrst.rxbajm(18);
			tngftg = value;
		}

		/// <summary>
		/// Unlike the other setters this one records no flag, and ydc never copies firstIndent from
		/// the parent.
		/// </summary>
		public void whnjju(int value)
		{
			firstIndent = value;
		}

		/// <summary>
		/// Marks the value as assigned before passing it to the base class, so a later ydc call
		/// keeps it.
		/// </summary>
		public override void whnjjs(string value)
		{
			assignedMask |= ctcrst.rxbajm(38);
			base.whnjjs(value);
		}

		public void whnjjv(int value)
		{
			assignedMask |= ctcrst.rxbajm(5);
			leftIndent = value;
		}

		public void whnjjw(int value)
		{
			assignedMask |= ctcrst.rxbajm(2);
			rightIndent = value;
		}

		public void whnjjs(bool value)
		{
			firstToggle = value;
			assignedMask |= ctcrst.rxbajm(56);
		}

		public void whnjjt(bool value)
		{
			secondToggle = value;
			assignedMask |= ctcrst.rxbajm(49);
		}

		public void whnjjx(int value)
		{
			lineSpacing = value;
			assignedMask |= ctcrst.rxbajm(171);
		}

		public void whnjjy(int value)
		{
			assignedMask |= ctcrst.rxbajm(37);
			spaceAfter = value;
		}

		public void whnjjz(int value)
		{
			assignedMask |= ctcrst.rxbajm(7);
			spaceBefore = value;
		}

		public override void whnjka(int value)
		{
			assignedMask |= ctcrst.rxbajm(67);
			base.whnjka(value);
		}

		public override void yufoxk(Stream stream)
		{
		}

		/// <summary>
		/// Writes the style entry in a fixed order: three marker sequences, the index, a separator,
		/// the paragraph formatting, the base font output, another separator, the name, and two
		/// closing sequences. It finishes by calling uldfqr on euichx.
		/// </summary>
		public override void yufoxl(Stream stream)
		{
			byte[] bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 60517));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 57749));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 62888));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			// The index is whatever was last set through whnjjs(int) or copied by the copying
			// constructor; it stays -1 if neither happened.
			bytes = dppwpo(index);
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			stream.Write(ctcqpr.mwyyun, ctcrst.rxbajm(0), ctcqpr.mwyyun.Length);
			WriteFormatting(stream);
			base.whnjjt(stream);
			stream.Write(ctcqpr.mwyyun, ctcrst.rxbajm(0), ctcqpr.mwyyun.Length);
			bytes = ctcqmy.ybh(name);
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 61214));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 58154));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			euichx.uldfqr(stream);
		}

		public override void whnjju(Stream stream)
		{
		}

		/// <summary>
		/// Only a setter is overridden, so that assigning this value also sets its flag and keeps
		/// it from being replaced by ydc.
		/// </summary>
		public override float tngfti
		{
			set
			{
				assignedMask |= ctcrst.rxbajm(64);
				base.tngfti = value;
			}
		}
	}
}
