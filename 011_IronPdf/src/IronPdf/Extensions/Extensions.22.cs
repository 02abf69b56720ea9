/*
 * Turns table rows and color entries into byte output written to a Stream. A row (ubeoas) wraps
 * each source cell in a ubeoar that knows its position, copies the row flags, and writes a row
 * prefix, every cell, then a closing marker. A color (ubeoat) holds red, green and blue values
 * plus an index that the owner's ynj().osbuap assigns. The table (ubeoau) keeps the colors in
 * order, avoids duplicate entries by value equality, and writes a header, each entry, a trailer,
 * then hands the stream to its owner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
namespace IronPdf.Extensions
{
	/// <summary>
	/// Row that owns an ordered list of cell wrappers and writes them between a row prefix and a
	/// closing marker.
	/// </summary>
	internal class ubeoas : ubeoac
	{
		private ubeoap format;

		private float width;

		private bool isHeader;

		private float height;

		private int alignment;

		private float[] widths;

		private ArrayList cells;

		private bool isFooter;

		private int count = ubepde.sqfaer(1);

		/// <summary>
		/// -1 is the sentinel for no explicit row height, and xddftu checks for it before writing
		/// any height bytes.
		/// </summary>
		private int rowHeight = -1;

		private float spacing = ubepde.zlr(113);

		public ubeoas(ubeocu owner, ubenyx source)
			: base(owner)
		{
			// pavymt is called on the source before any cells are read from it; the other
			// constructor makes no such call.
			source.pavymt();
			crggxf(source);
		}

		public ubeoas(ubeocu owner, ubeohy source)
			: base(owner)
		{
			crggxf(source);
		}

		/// <summary>
		/// Runs in two passes. First every source cell is wrapped with its zero-based position, and
		/// only then are ueuici and ueuich called on each wrapper, so those calls run after all
		/// sibling cells exist.
		/// </summary>
		private void crggxf(ubenyx source)
		{
			int i = 0;
			cells = new ArrayList();
			IEnumerator enumerator = source.yjw();
			try
			{
				for (; enumerator.MoveNext(); i += ubepde.sqfaer(1))
				{
					ubenys cell = (ubenys)enumerator.Current;
					cells.Add(new ubeoar(base.qkwacx, this, cell, i));
				}
			}
			finally
			{
				// The enumerator is disposed only if it implements IDisposable, the same cleanup a
				// foreach would do.
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			i = ubepde.sqfaer(0);
			while (i < cells.Count)
			{
				((ubeoar)cells[i]).ueuici();
				((ubeoar)cells[i]).ueuich();
				i += ubepde.sqfaer(1);
			}
			alignment = source.pccfpe;
			isHeader = source.pccfoy;
			isFooter = source.pccfpc;
			if (!float.IsNaN(source.pccfpb))
			{
				// The height is scaled by ubepde.zlr(27) and truncated to int, not rounded. A NaN
				// source height leaves the -1 sentinel in place.
				rowHeight = (int)(source.pccfpb * ubepde.zlr(27));
			}
		}

		/// <summary>
		/// This overload sets only alignment and the header flag, so isFooter and rowHeight keep
		/// their defaults.
		/// </summary>
		private void crggxf(ubeohy source)
		{
			int num = 0;
			cells = new ArrayList();
			foreach (ubeohw item in source.mlnijb)
			{
				cells.Add(new ubeoar(base.qkwacx, this, item, num));
				num += ubepde.sqfaer(1);
			}
			foreach (ubeoar cell in cells)
			{
				cell.ueuici();
				cell.ueuich();
			}
			alignment = source.mlnijc;
			isHeader = source.mlnijd;
		}

		protected internal int crggxf()
		{
			return count;
		}

		protected internal ubeoap ykp()
		{
			return format;
		}

		protected internal float ykq()
		{
			return width;
		}

		protected internal bool ykr()
		{
			return isHeader;
		}

		protected internal float crggxg()
		{
			return height;
		}

		protected internal int yku()
		{
			return alignment;
		}

		protected internal float[] yks()
		{
			return (float[])widths.Clone();
		}

		protected internal ArrayList ykt()
		{
			return cells;
		}

		protected internal bool ykv()
		{
			return isFooter;
		}

		protected internal float crggxh()
		{
			return spacing;
		}

		/// <summary>
		/// Skips the prefix when base.qkwacy is set. Otherwise it writes the optional height marker
		/// and value, then the row start marker. Cells follow in list order and the end marker is
		/// always written.
		/// </summary>
		public override void xddftu(Stream vqh)
		{
			if (!base.qkwacy)
			{
				if (rowHeight != -1)
				{
					vqh.Write(ubeoav.ckcljf, ubepde.sqfaer(0), ubeoav.ckcljf.Length);
					Stream stream = vqh;
					byte[] bytes = etkiyc(rowHeight);
					stream.Write(bytes, ubepde.sqfaer(0), bytes.Length);
				}
				vqh.Write(ubeoaj.qkwado, ubepde.sqfaer(0), ubeoaj.qkwado.Length);
			}
			for (int i = ubepde.sqfaer(0); i < cells.Count; i += ubepde.sqfaer(1))
			{
				((ubeoac)cells[i]).xddftu(vqh);
			}
			vqh.Write(ubeoak.qkwadr, ubepde.sqfaer(0), ubeoak.qkwadr.Length);
		}
	}
	/// <summary>
	/// Color entry compared by its red, green and blue values. The index is kept apart from those
	/// values and is excluded from equality.
	/// </summary>
	internal class ubeoat : ubeoac, ubeoaa, ubenzz, ubenyc
	{
		private const byte EntryTerminator = 59;

		private static readonly byte[] firstTag;

		private static readonly byte[] secondTag;

		private static readonly byte[] referenceTag;

		private static readonly byte[] entryPrefix;

		private readonly int blue;

		private int index;

		private readonly int green;

		private readonly int red;

		/// <summary>
		/// The caller supplies the index here, so the owner is not asked to register this color.
		/// </summary>
		protected internal ubeoat(ubeocu owner, int redValue, int greenValue, int blueValue, int tableIndex)
			: base(owner)
		{
			red = redValue;
			green = greenValue;
			blue = blueValue;
			index = tableIndex;
		}

		public ubeoat(ubeocu owner, ubeoat source)
			: base(owner)
		{
			if (source != null)
			{
				green = source.itngfw();
				red = source.itngfx();
				blue = source.itngfu();
			}
			// Without an owner the index stays 0.
			if (base.qkwacx != null)
			{
				index = base.qkwacx.ynj().osbuap(this);
			}
		}

		public ubeoat(ubeocu owner, ubenxc source)
			: base(owner)
		{
			if (source != null)
			{
				blue = source.spxnxy;
				red = source.spxnya;
				green = source.spxnxz;
			}
			if (base.qkwacx != null)
			{
				index = base.qkwacx.ynj().osbuap(this);
			}
		}

		public ubeoat(ubeocu owner, int redValue, int greenValue, int blueValue)
			: base(owner)
		{
			red = redValue;
			green = greenValue;
			blue = blueValue;
			if (base.qkwacx != null)
			{
				index = base.qkwacx.ynj().osbuap(this);
			}
		}

		/// <summary>
		/// Two colors are equal when all three components match, whatever their indexes are.
		/// </summary>
		public override bool Equals(object obj)
		{
			ubeoat candidate = obj as ubeoat;
			if (candidate != null)
			{
				ubeoat other = (ubeoat)obj;
				if (green == other.itngfw() && red == other.itngfx())
				{
					return blue == other.itngfu();
				}
				return false;
			}
			return false;
		}

		public int itngfu()
		{
			return blue;
		}

		public int itngfv()
		{
			return index;
		}

		public int itngfw()
		{
			return green;
		}

		public override int GetHashCode()
		{
			return (red << ubepde.sqfaer(37)) | (green << ubepde.sqfaer(7)) | blue;
		}

		public int itngfx()
		{
			return red;
		}

		/// <summary>
		/// After moving to a new owner, the color registers again so its index refers to that
		/// owner's table.
		/// </summary>
		public override void sxdhrt(ubeocu vpm)
		{
			base.sxdhrt(vpm);
			if (base.qkwacx != null)
			{
				index = base.qkwacx.ynj().osbuap(this);
			}
		}

		/// <summary>
		/// Writes a reference to this color as a tag plus its index. An IOException is swallowed,
		/// so a failed write leaves partial output and is not reported.
		/// </summary>
		public void itngfu(Stream output)
		{
			try
			{
				output.Write(referenceTag, ubepde.sqfaer(0), referenceTag.Length);
				Stream stream = output;
				byte[] bytes = etkiyc(index);
				stream.Write(bytes, ubepde.sqfaer(0), bytes.Length);
			}
			catch (IOException)
			{
			}
		}

		public override void xddftu(Stream vqi)
		{
		}

		/// <summary>
		/// Writes one table entry: a prefix, then the green, red and blue values, each after its
		/// own tag, then the terminator byte.
		/// </summary>
		public virtual void xbadkm(Stream vrm)
		{
			vrm.Write(entryPrefix, ubepde.sqfaer(0), entryPrefix.Length);
			vrm.Write(firstTag, ubepde.sqfaer(0), firstTag.Length);
			byte[] bytes = etkiyc(green);
			vrm.Write(bytes, ubepde.sqfaer(0), bytes.Length);
			vrm.Write(secondTag, ubepde.sqfaer(0), secondTag.Length);
			bytes = etkiyc(red);
			vrm.Write(bytes, ubepde.sqfaer(0), bytes.Length);
			vrm.WriteByte((byte)ubepde.sqfaer(69));
			bytes = etkiyc(blue);
			vrm.Write(bytes, ubepde.sqfaer(0), bytes.Length);
			vrm.WriteByte(EntryTerminator);
		}

		public void itngfv(Stream output)
		{
		}
	}
	/// <summary>
	/// Ordered color table. A color's position in the list is the index returned for it.
	/// </summary>
	internal class ubeoau : ubeoac, ubeoaa, ubenzz, ubenyc
	{
		private readonly ArrayList colors = new ArrayList();

		private static readonly byte[] tableHeader = ubenxj.yiu(ubepdf.movqyv(ubepdf.gkbsrh, 61517));

		public ubeoau(ubeocu owner)
			: base(owner)
		{
			// Two entries are seeded with explicit indexes 0 and 1, so these constructor calls do
			// not register through the owner.
			colors.Add(new ubeoat(owner, ubepde.sqfaer(0), ubepde.sqfaer(0), ubepde.sqfaer(0), ubepde.sqfaer(0)));
			colors.Add(new ubeoat(owner, ubepde.sqfaer(27), ubepde.sqfaer(27), ubepde.sqfaer(27), ubepde.sqfaer(1)));
		}

		/// <summary>
		/// Scans the whole list without stopping early, so if equal entries exist the last match
		/// wins. With no match the color is appended and the old count is returned. With only the
		/// two seeded entries, a new color gets 2.
		/// </summary>
		public int fcyuqq(ubeoat color)
		{
			int result = -1;
			for (int i = ubepde.sqfaer(0); i < colors.Count; i += ubepde.sqfaer(1))
			{
				if (colors[i].Equals(color))
				{
					result = i;
				}
			}
			if (result == -1)
			{
				result = colors.Count;
				colors.Add(color);
			}
			return result;
		}

		/// <summary>
		/// Writes nothing; the table's output comes from xbadkm.
		/// </summary>
		public override void xddftu(Stream vqj)
		{
		}

		/// <summary>
		/// Writes the opening marker and table header, every entry in list order, and the closing
		/// marker, then passes the stream to the owner's rhmwkb.
		/// </summary>
		public virtual void xbadkm(Stream vrn)
		{
			vrn.Write(ubeoac.qkwacw, ubepde.sqfaer(0), ubeoac.qkwacw.Length);
			vrn.Write(tableHeader, ubepde.sqfaer(0), tableHeader.Length);
			for (int i = ubepde.sqfaer(0); i < colors.Count; i += ubepde.sqfaer(1))
			{
				((ubeoat)colors[i]).xbadkm(vrn);
			}
			vrn.Write(ubeoac.qkwact, ubepde.sqfaer(0), ubeoac.qkwact.Length);
			qkwacx.rhmwkb(vrn);
		}
	}

}
