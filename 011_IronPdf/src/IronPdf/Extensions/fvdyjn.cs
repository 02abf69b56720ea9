/*
 * Models a named paragraph style that extends the font style fvdyjl with alignment, indents,
 * spacing, line spacing and keep flags, and writes them as keyword and number byte sequences. Each
 * setter ORs a mask into setFields. wxsqls later looks up the base style by name through the
 * owner, resolves that base first, and copies every value whose mask is not fully set. The copy
 * constructor gives a style its owner and copies its index, and wxsqmh writes the index followed
 * by the paragraph settings. Four shared styles are built once in the static constructor.
 */
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A named style that can inherit its unset values from a base style.
	/// </summary>
	internal sealed class fvdyjn : fvdyjl
	{
		private const int Flag1 = 1;
		private const int Flag256 = 256;
		private const int Flag32 = 32;
		private const int Flag64 = 64;
		private const int Flag128 = 128;
		private const int Flag2 = 2;
		private const int Flag4 = 4;
		private const int Flag1024 = 1024;
		private const int Flag2048 = 2048;
		private const int Flag512 = 512;
		private const int FlagNone = 0;
		private const int Flag16 = 16;
		private const int Flag8 = 8;
		/// <summary>
		/// Keyword byte sequences written by WriteParagraphFormat; each is built once when the type
		/// loads.
		/// </summary>
		public static readonly byte[] effifz = fvdyfz.xkbtls(fvedlo.igfdbp(484134));
		public static readonly byte[] effiga = fvdyfz.xkbtls(fvedlo.igfdbp(484074));
		public static readonly byte[] effigb = fvdyfz.xkbtls(fvedlo.igfdbp(484112));
		public static readonly byte[] effigc = fvdyfz.xkbtls(fvedlo.igfdbp(484104));
		public static readonly byte[] effigd = fvdyfz.xkbtls(fvedlo.igfdbp(484120));
		public static readonly byte[] effige = fvdyfz.xkbtls(fvedlo.igfdbp(484108));
		public static readonly byte[] effigf = fvdyfz.xkbtls(fvedlo.igfdbp(484116));
		public static readonly byte[] effigg = fvdyfz.xkbtls(fvedlo.igfdbp(484153));
		public static readonly byte[] effigh = fvdyfz.xkbtls(fvedlo.igfdbp(484099));
		public static readonly byte[] effigi = fvdyfz.xkbtls(fvedlo.igfdbp(484149));
		public static readonly byte[] effigj = fvdyfz.xkbtls(fvedlo.igfdbp(484100));
		/// <summary>
		/// Shared styles set up in the static constructor; the first three pass the name given to
		/// effign as their base name.
		/// </summary>
		public static readonly fvdyjn effigk;
		public static readonly fvdyjn effigl;
		public static readonly fvdyjn effigm;
		public static readonly fvdyjn effign;
		private int alignment;
		private readonly string baseStyleName;
		private fvdyjn baseStyle;
		private int firstLineIndent;
		private int leftIndent;
		private int rightIndent;
		private bool keepTogether;
		private bool keepWithNext;
		private int lineSpacing;
		private int spaceAfter;
		private int spaceBefore;
		/// <summary>
		/// Bitmask of the values set explicitly through setters; wxsqls takes a value from the base
		/// only when its mask bits are not all present here.
		/// </summary>
		private int setFields;

		static fvdyjn()
		{
			effigk = new fvdyjn(fvedlo.igfdbp(484084), fvedlo.igfdbp(484138));
			effigl = new fvdyjn(fvedlo.igfdbp(484124), fvedlo.igfdbp(484138));
			effigm = new fvdyjn(fvedlo.igfdbp(484078), fvedlo.igfdbp(484138));
			effign = new fvdyjn(fvedlo.igfdbp(484138), fvedlo.igfdbp(484147), fvedlp.igfdbs(58), fvedlp.igfdbs(0), fvdyfs.wlgnkf);
			// Setting these through qcxjbz and wxsqmd also records their mask bits, so wxsqls
			// keeps these values instead of taking them from the base.
			effigk.qcxjbz = fvedlp.igfdbu(35);
			effigk.wxsqmd(fvedlp.igfdbs(1));
			effigl.qcxjbz = fvedlp.igfdbu(116);
			effigl.wxsqmd(fvedlp.igfdbs(3));
			effigm.qcxjbz = fvedlp.igfdbu(117);
			effigm.wxsqmd(fvedlp.igfdbs(1));
		}

		private readonly string styleName = string.Empty;

		/// <summary>
		/// Stays -1 until wxsqlg assigns a number, so wxsqmh writes -1 for a style that was never
		/// numbered.
		/// </summary>
		private int index = -1;

		public fvdyjn(string name, string baseName)
		: base(null, new fvdygc())
		{
			styleName = name;
			baseStyleName = baseName;
		}

		/// <summary>
		/// Creates a copy of another style for the given owner.
		/// </summary>
		public fvdyjn(fvdylk owner, fvdyjn source) : base(owner, source)
		{
			effifk = owner;
			styleName = source.wxsqlr();
			alignment = source.wxsqlh();
			// Indents and spacings are scaled by fvedlp.igfdbv(93) and cast to int, which drops
			// any fraction toward zero.
			firstLineIndent = (int)(source.wxsqlj() * fvedlp.igfdbv(93));
			leftIndent = (int)(source.wxsqlk() * fvedlp.igfdbv(93));
			rightIndent = (int)(source.wxsqll() * fvedlp.igfdbv(93));
			spaceBefore = (int)(source.wxsqlq() * fvedlp.igfdbv(93));
			spaceAfter = (int)(source.wxsqlp() * fvedlp.igfdbv(93));
			lineSpacing = (int)(source.wxsqlo() * fvedlp.igfdbv(93));
			keepTogether = source.wxsqlm();
			keepWithNext = source.wxsqln();
			baseStyleName = source.baseStyleName;
			// The set mask, base name and index carry over, so the copy keeps the same explicit
			// values and resolves against the same base.
			setFields = source.setFields;
			index = source.GetIndex();
			if (effifk != null)
			{
				yprnwx(effifk);
			}
		}

		public fvdyjn(string name, string fontName, int fontSize, int colorIndex, fvdyfs fontStyle)
		: base(null, new fvdyjl(fontName, fontSize, colorIndex, fontStyle))
		{
			styleName = name;
		}

		private int GetIndex()
		{
			return index;
		}

		private void WriteParagraphFormat(Stream stream)
		{
			if (keepTogether)
			{
				stream.Write(effigg, fvedlp.igfdbs(0), effigg.Length);
			}

			if (keepWithNext)
			{
				stream.Write(effigh, fvedlp.igfdbs(0), effigh.Length);
			}

			// Only alignments 0, 1, 2, 3 and 8 write a keyword, and 3 and 8 share one; any other
			// value writes no alignment keyword.
			switch (alignment)
			{
				case 0:
				{
					stream.Write(effigb, fvedlp.igfdbs(0), effigb.Length);
					break;
				}

				case 2:
				{
					stream.Write(effigc, fvedlp.igfdbs(0), effigc.Length);
					break;
				}

				case 1:
				{
					stream.Write(effifz, fvedlp.igfdbs(0), effifz.Length);
					break;
				}

				case 3:
				case 8:
				{
					stream.Write(effiga, fvedlp.igfdbs(0), effiga.Length);
					break;
				}
			}

			// The three indents are always written, each keyword followed by its value from
			// neobto, even when the value is zero.
			stream.Write(effigd, fvedlp.igfdbs(0), effigd.Length);
			byte[] firstLineValue = neobto(firstLineIndent);
			stream.Write(firstLineValue, fvedlp.igfdbs(0), firstLineValue.Length);
			stream.Write(effige, fvedlp.igfdbs(0), effige.Length);
			byte[] leftValue = neobto(leftIndent);
			stream.Write(leftValue, fvedlp.igfdbs(0), leftValue.Length);
			stream.Write(effigf, fvedlp.igfdbs(0), effigf.Length);
			byte[] rightValue = neobto(rightIndent);
			stream.Write(rightValue, fvedlp.igfdbs(0), rightValue.Length);

			// Space before, space after and line spacing are written only when they exceed
			// fvedlp.igfdbs(0).
			if (spaceBefore > fvedlp.igfdbs(0))
			{
				stream.Write(effigj, fvedlp.igfdbs(0), effigj.Length);
				byte[] beforeValue = neobto(spaceBefore);
				stream.Write(beforeValue, fvedlp.igfdbs(0), beforeValue.Length);
			}

			if (spaceAfter > fvedlp.igfdbs(0))
			{
				stream.Write(effigi, fvedlp.igfdbs(0), effigi.Length);
				byte[] afterValue = neobto(spaceAfter);
				stream.Write(afterValue, fvedlp.igfdbs(0), afterValue.Length);
			}

			if (lineSpacing > fvedlp.igfdbs(0))
			{
				byte[] keyword = fvdyja.ejuxvd;
				stream.Write(keyword, fvedlp.igfdbs(0), keyword.Length);
				byte[] spacingValue = neobto(lineSpacing);
				stream.Write(spacingValue, fvedlp.igfdbs(0), spacingValue.Length);
			}
		}

		protected internal void wxsqlg(int value)
		{
			index = value;
		}

		/// <summary>
		/// Equality and GetHashCode both use only the style name, so two styles with the same name
		/// but different settings are equal.
		/// </summary>
		public override bool Equals(object o)
		{
			fvdyjn style = o as fvdyjn;
			if (style == null)
			{
				return fvedlp.igfdbs(0) != 0;
			}

			return wxsqlr().Equals(style.wxsqlr());
		}

		public int wxsqlh()
		{
			return alignment;
		}

		public string wxsqli()
		{
			return baseStyleName;
		}

		public int wxsqlj()
		{
			return firstLineIndent;
		}

		public override int GetHashCode()
		{
			return styleName.GetHashCode();
		}

		public int wxsqlk()
		{
			return leftIndent;
		}

		public int wxsqll()
		{
			return rightIndent;
		}

		public bool wxsqlm()
		{
			return keepTogether;
		}

		public bool wxsqln()
		{
			return keepWithNext;
		}

		public int wxsqlo()
		{
			return lineSpacing;
		}

		public int wxsqlp()
		{
			return spaceAfter;
		}

		public int wxsqlq()
		{
			return spaceBefore;
		}

		public string wxsqlr()
		{
			return styleName;
		}

		/// <summary>
		/// Resolves the base style and takes over every value that was not set on this style.
		/// </summary>
		public void wxsqls()
		{
			if (baseStyleName == null)
			{
				return;
			}

			// The owner in effifk must be set, because it is dereferenced to look up the base by
			// name; a missing base leaves every value unchanged.
			fvdyjn style = effifk.neyfco().omukel(baseStyleName);
			if (style == null)
			{
				return;
			}

			baseStyle = effifk.neyfco().omukel(baseStyleName);
			// The base resolves its own base first, so values pass down a chain such as C from B
			// from A. The chain must not loop back on itself, or this recursion never ends.
			baseStyle.wxsqls();
			// Direct assignments like this one leave setFields unchanged. The setter calls further
			// down (wxsqmg, wxsqmd, wxsqlu, wxsqma, wxsqly, wxsqlz) also record their mask, so
			// those inherited values then count as set.
			if ((setFields & fvedlp.igfdbs(1)) != fvedlp.igfdbs(1))
			{
				alignment = baseStyle.wxsqlh();
			}

			if ((setFields & fvedlp.igfdbs(2)) != fvedlp.igfdbs(2))
			{
				leftIndent = baseStyle.wxsqlk();
			}

			if ((setFields & fvedlp.igfdbs(13)) != fvedlp.igfdbs(13))
			{
				rightIndent = baseStyle.wxsqll();
			}

			if ((setFields & fvedlp.igfdbs(4)) != fvedlp.igfdbs(4))
			{
				spaceBefore = baseStyle.wxsqlq();
			}

			if ((setFields & fvedlp.igfdbs(35)) != fvedlp.igfdbs(35))
			{
				spaceAfter = baseStyle.wxsqlp();
			}

			if ((setFields & fvedlp.igfdbs(36)) != fvedlp.igfdbs(36))
			{
				wxsqmg(baseStyle.neobtq());
			}

			if ((setFields & fvedlp.igfdbs(43)) != fvedlp.igfdbs(43))
			{
				qcxjbz = baseStyle.neobts();
			}

			if ((setFields & fvedlp.igfdbs(47)) != fvedlp.igfdbs(47))
			{
				wxsqmd(baseStyle.neobtt());
			}

			if ((setFields & fvedlp.igfdbs(16)) != fvedlp.igfdbs(16))
			{
				wxsqlu(baseStyle.njronc);
			}

			if ((setFields & fvedlp.igfdbs(1279)) != fvedlp.igfdbs(1279))
			{
				wxsqma(baseStyle.wxsqlo());
			}

			if ((setFields & fvedlp.igfdbs(62)) != fvedlp.igfdbs(62))
			{
				wxsqly(baseStyle.wxsqlm());
			}

			if ((setFields & fvedlp.igfdbs(1278)) != fvedlp.igfdbs(1278))
			{
				wxsqlz(baseStyle.wxsqln());
			}
		}

		public void wxsqlt(int value)
		{
			setFields |= fvedlp.igfdbs(1);
			alignment = value;
		}

		public void wxsqlu(fvdyfs value)
		{
			setFields |= fvedlp.igfdbs(16);
			njronc = value;
		}

		public void wxsqlv(int value)
		{
			firstLineIndent = value;
		}

		public override void wxsqmg(string value)
		{
			setFields |= fvedlp.igfdbs(36);
			base.wxsqmg(value);
		}

		public void wxsqlw(int value)
		{
			setFields |= fvedlp.igfdbs(2);
			leftIndent = value;
		}

		public void wxsqlx(int value)
		{
			setFields |= fvedlp.igfdbs(13);
			rightIndent = value;
		}

		public void wxsqly(bool value)
		{
			keepTogether = value;
			setFields |= fvedlp.igfdbs(62);
		}

		public void wxsqlz(bool value)
		{
			keepWithNext = value;
			setFields |= fvedlp.igfdbs(1278);
		}

		public void wxsqma(int value)
		{
			lineSpacing = value;
			setFields |= fvedlp.igfdbs(1279);
		}

		public void wxsqmb(int value)
		{
			setFields |= fvedlp.igfdbs(35);
			spaceAfter = value;
		}

		public void wxsqmc(int value)
		{
			setFields |= fvedlp.igfdbs(4);
			spaceBefore = value;
		}

		public override void wxsqmd(int value)
		{
			setFields |= fvedlp.igfdbs(47);
			base.wxsqmd(value);
		}

		/// <summary>
		/// Writes the style keyword, the style index and the paragraph settings.
		/// </summary>
		public override void wxsqmh(Stream stream)
		{
			// The index written here is the one assigned by wxsqlg, and it comes before the
			// paragraph settings.
			byte[] keyword = fvdyfz.xkbtls(fvedlo.igfdbp(484034));
			stream.Write(keyword, fvedlp.igfdbs(0), keyword.Length);
			byte[] indexValue = neobto(index);
			stream.Write(indexValue, fvedlp.igfdbs(0), indexValue.Length);
			WriteParagraphFormat(stream);
		}

		/// <summary>
		/// Writes nothing for this type.
		/// </summary>
		public override void yprnwy(Stream stream)
		{
		}

		/// <summary>
		/// Writes nothing for this type.
		/// </summary>
		public override void wxsqmi(Stream stream)
		{
		}

		public override float qcxjbz
		{
			// Records the mask before storing the value, so wxsqls will not replace it from the
			// base.
			set
			{
				setFields |= fvedlp.igfdbs(43);
				base.qcxjbz = value;
			}
		}
	}
}
