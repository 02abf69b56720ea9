/*
 * Turns a text value into a drawn image and positions it inside a rectangle. Placement relies on a
 * static table of anchor-to-anchor offsets, held as whole-number factors that scale a size.
 * Assigning text first passes it to an overridable check hook and stores it only if the check
 * returns. The sealed subclass builds its image from inherited encoder state, caches that image,
 * and draws it with an optional margin border. The second subclass adds two numeric settings and a
 * flag, and leaves text unchecked.
 */
using System;

namespace IronPdf.Extensions
{
	internal abstract class dquuyd
	{
		/// <summary>
		/// Two whole-number multipliers that wttesp applies to a scaled width and height to move
		/// from one anchor point of a box to another.
		/// </summary>
		private struct AnchorOffset
		{
			public readonly int HorizontalFactor;

			public readonly int VerticalFactor;

			public AnchorOffset(int horizontal, int vertical)
			{
				HorizontalFactor = horizontal;
				VerticalFactor = vertical;
			}
		}

		/// <summary>
		/// Indexed as [from, to] by the integer values of two dquuyi anchors, and filled once by
		/// the static constructor. Any pair the constructor does not assign keeps a default factor
		/// pair.
		/// </summary>
		private static readonly AnchorOffset[,] anchorOffsets;

		private dquuyi alignment;

		private dquuyj mode;

		private dquuxc size;

		private string text;

		public dquuyi jxjykv
		{
			get
			{
				return alignment;
			}
			set
			{
				alignment = value;
			}
		}

		public dquuyj jxjykw
		{
			get
			{
				return mode;
			}
			set
			{
				mode = value;
			}
		}

		public dquuxc jxjykx
		{
			get
			{
				return size;
			}
			set
			{
				size = value;
			}
		}

		public string jxjyky
		{
			get
			{
				return text;
			}
			set
			{
				// The hook runs before the assignment, so if it throws, the property keeps its
				// previous text.
				wttesq(value);
				text = value;
			}
		}

		/// <summary>
		/// Subclasses check or prepare a proposed text here. Throwing stops the text setter from
		/// storing the value.
		/// </summary>
		protected abstract void wttesq(string value);

		/// <summary>
		/// The constructor does not set alignment, so it starts at the default dquuyi value until
		/// jxjykv is assigned.
		/// </summary>
		public dquuyd(string text, dquuxc size, dquuyj mode)
		{
			this.text = text;
			this.size = size;
			this.mode = mode;
		}

		/// <summary>
		/// Returns the vector that moves a box of the given size from the anchor `from` to the
		/// anchor `to`.
		/// </summary>
		public static dquuxh wttesp(dquuyi from, dquuyi to, dquuxc size)
		{
			// When both anchors are equal, the table is skipped and a zero vector is returned.
			if (from == to)
			{
				return default(dquuxh);
			}
			// Casting the enums to int indexes the table directly. A value outside its bounds
			// throws IndexOutOfRangeException.
			AnchorOffset offset = anchorOffsets[(int)from, (int)to];
			// Each dimension is divided by the same scale constant and then multiplied by its
			// factor. For example, a horizontal factor of -1 yields the negated scaled width.
			return new dquuxh(size.bbxlnk / dquyjj.rdaihk(1) * offset.HorizontalFactor, size.bbxlni / dquyjj.rdaihk(1) * offset.VerticalFactor);
		}

		/// <summary>
		/// Fills one row per source anchor. On each row, the diagonal entry pairs identical
		/// factors, and the other entries step the factors across the target anchors.
		/// </summary>
		static dquuyd()
		{
			AnchorOffset[,] array = new AnchorOffset[dquyjj.rdaihh(31), dquyjj.rdaihh(31)];
			array[dquyjj.rdaihh(0), dquyjj.rdaihh(0)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(0), dquyjj.rdaihh(1)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(0), dquyjj.rdaihh(2)] = new AnchorOffset(dquyjj.rdaihh(2), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(0), dquyjj.rdaihh(3)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(0), dquyjj.rdaihh(13)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(0), dquyjj.rdaihh(26)] = new AnchorOffset(dquyjj.rdaihh(2), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(0), dquyjj.rdaihh(32)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(2));
			array[dquyjj.rdaihh(0), dquyjj.rdaihh(33)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(2));
			array[dquyjj.rdaihh(0), dquyjj.rdaihh(4)] = new AnchorOffset(dquyjj.rdaihh(2), dquyjj.rdaihh(2));
			// The literal -1 factors move the offset opposite to the positive factors on the same
			// row, for targets lying on the other side of the source.
			array[dquyjj.rdaihh(1), dquyjj.rdaihh(0)] = new AnchorOffset(-1, dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(1), dquyjj.rdaihh(1)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(1), dquyjj.rdaihh(2)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(1), dquyjj.rdaihh(3)] = new AnchorOffset(-1, dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(1), dquyjj.rdaihh(13)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(1), dquyjj.rdaihh(26)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(1), dquyjj.rdaihh(32)] = new AnchorOffset(-1, dquyjj.rdaihh(2));
			array[dquyjj.rdaihh(1), dquyjj.rdaihh(33)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(2));
			array[dquyjj.rdaihh(1), dquyjj.rdaihh(4)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(2));
			array[dquyjj.rdaihh(2), dquyjj.rdaihh(0)] = new AnchorOffset(dquyjj.rdaihh(28), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(2), dquyjj.rdaihh(1)] = new AnchorOffset(-1, dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(2), dquyjj.rdaihh(2)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(2), dquyjj.rdaihh(3)] = new AnchorOffset(dquyjj.rdaihh(28), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(2), dquyjj.rdaihh(13)] = new AnchorOffset(-1, dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(2), dquyjj.rdaihh(26)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(2), dquyjj.rdaihh(32)] = new AnchorOffset(dquyjj.rdaihh(28), dquyjj.rdaihh(2));
			array[dquyjj.rdaihh(2), dquyjj.rdaihh(33)] = new AnchorOffset(-1, dquyjj.rdaihh(2));
			array[dquyjj.rdaihh(2), dquyjj.rdaihh(4)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(2));
			array[dquyjj.rdaihh(3), dquyjj.rdaihh(0)] = new AnchorOffset(dquyjj.rdaihh(0), -1);
			array[dquyjj.rdaihh(3), dquyjj.rdaihh(1)] = new AnchorOffset(dquyjj.rdaihh(1), -1);
			array[dquyjj.rdaihh(3), dquyjj.rdaihh(2)] = new AnchorOffset(dquyjj.rdaihh(2), -1);
			array[dquyjj.rdaihh(3), dquyjj.rdaihh(3)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(3), dquyjj.rdaihh(13)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(3), dquyjj.rdaihh(26)] = new AnchorOffset(dquyjj.rdaihh(2), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(3), dquyjj.rdaihh(32)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(3), dquyjj.rdaihh(33)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(3), dquyjj.rdaihh(4)] = new AnchorOffset(dquyjj.rdaihh(2), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(13), dquyjj.rdaihh(0)] = new AnchorOffset(-1, -1);
			array[dquyjj.rdaihh(13), dquyjj.rdaihh(1)] = new AnchorOffset(dquyjj.rdaihh(0), -1);
			array[dquyjj.rdaihh(13), dquyjj.rdaihh(2)] = new AnchorOffset(dquyjj.rdaihh(1), -1);
			array[dquyjj.rdaihh(13), dquyjj.rdaihh(3)] = new AnchorOffset(-1, dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(13), dquyjj.rdaihh(13)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(13), dquyjj.rdaihh(26)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(13), dquyjj.rdaihh(32)] = new AnchorOffset(-1, dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(13), dquyjj.rdaihh(33)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(13), dquyjj.rdaihh(4)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(26), dquyjj.rdaihh(0)] = new AnchorOffset(dquyjj.rdaihh(28), -1);
			array[dquyjj.rdaihh(26), dquyjj.rdaihh(1)] = new AnchorOffset(-1, -1);
			array[dquyjj.rdaihh(26), dquyjj.rdaihh(2)] = new AnchorOffset(dquyjj.rdaihh(0), -1);
			array[dquyjj.rdaihh(26), dquyjj.rdaihh(3)] = new AnchorOffset(dquyjj.rdaihh(28), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(26), dquyjj.rdaihh(13)] = new AnchorOffset(-1, dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(26), dquyjj.rdaihh(26)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(26), dquyjj.rdaihh(32)] = new AnchorOffset(dquyjj.rdaihh(28), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(26), dquyjj.rdaihh(33)] = new AnchorOffset(-1, dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(26), dquyjj.rdaihh(4)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(1));
			array[dquyjj.rdaihh(32), dquyjj.rdaihh(0)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(28));
			array[dquyjj.rdaihh(32), dquyjj.rdaihh(1)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(28));
			array[dquyjj.rdaihh(32), dquyjj.rdaihh(2)] = new AnchorOffset(dquyjj.rdaihh(2), dquyjj.rdaihh(28));
			array[dquyjj.rdaihh(32), dquyjj.rdaihh(3)] = new AnchorOffset(dquyjj.rdaihh(0), -1);
			array[dquyjj.rdaihh(32), dquyjj.rdaihh(13)] = new AnchorOffset(dquyjj.rdaihh(1), -1);
			array[dquyjj.rdaihh(32), dquyjj.rdaihh(26)] = new AnchorOffset(dquyjj.rdaihh(2), -1);
			array[dquyjj.rdaihh(32), dquyjj.rdaihh(32)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(32), dquyjj.rdaihh(33)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(32), dquyjj.rdaihh(4)] = new AnchorOffset(dquyjj.rdaihh(2), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(33), dquyjj.rdaihh(0)] = new AnchorOffset(-1, dquyjj.rdaihh(28));
			array[dquyjj.rdaihh(33), dquyjj.rdaihh(1)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(28));
			array[dquyjj.rdaihh(33), dquyjj.rdaihh(2)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(28));
			array[dquyjj.rdaihh(33), dquyjj.rdaihh(3)] = new AnchorOffset(-1, -1);
			array[dquyjj.rdaihh(33), dquyjj.rdaihh(13)] = new AnchorOffset(dquyjj.rdaihh(0), -1);
			array[dquyjj.rdaihh(33), dquyjj.rdaihh(26)] = new AnchorOffset(dquyjj.rdaihh(1), -1);
			array[dquyjj.rdaihh(33), dquyjj.rdaihh(32)] = new AnchorOffset(-1, dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(33), dquyjj.rdaihh(33)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(33), dquyjj.rdaihh(4)] = new AnchorOffset(dquyjj.rdaihh(1), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(4), dquyjj.rdaihh(0)] = new AnchorOffset(dquyjj.rdaihh(28), dquyjj.rdaihh(28));
			array[dquyjj.rdaihh(4), dquyjj.rdaihh(1)] = new AnchorOffset(-1, dquyjj.rdaihh(28));
			array[dquyjj.rdaihh(4), dquyjj.rdaihh(2)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(28));
			array[dquyjj.rdaihh(4), dquyjj.rdaihh(3)] = new AnchorOffset(dquyjj.rdaihh(28), -1);
			array[dquyjj.rdaihh(4), dquyjj.rdaihh(13)] = new AnchorOffset(-1, -1);
			array[dquyjj.rdaihh(4), dquyjj.rdaihh(26)] = new AnchorOffset(dquyjj.rdaihh(0), -1);
			array[dquyjj.rdaihh(4), dquyjj.rdaihh(32)] = new AnchorOffset(dquyjj.rdaihh(28), dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(4), dquyjj.rdaihh(33)] = new AnchorOffset(-1, dquyjj.rdaihh(0));
			array[dquyjj.rdaihh(4), dquyjj.rdaihh(4)] = new AnchorOffset(dquyjj.rdaihh(0), dquyjj.rdaihh(0));
			// The table is published only after every entry is written.
			anchorOffsets = array;
		}
	}

	/// <summary>
	/// Draws the encoded image for the inherited text state. It can surround the image with a
	/// filled margin whose width is set by phhgtq.
	/// </summary>
	internal sealed class dquuye : dquuym
	{
		/// <summary>
		/// Margin width in the same cell units as the inherited dimensions. Only values above the
		/// base constant turn on the margin path in xpgbub.
		/// </summary>
		private int quietZone;

		public int phhgtq
		{
			get
			{
				return quietZone;
			}
			set
			{
				quietZone = value;
			}
		}

		/// <summary>
		/// Every shorter constructor forwards to the six-argument one and fills in empty filler
		/// text, a base margin constant and the default size bbxlnh.
		/// </summary>
		public dquuye()
			: this(string.Empty, string.Empty, dquyjj.rdaihh(89), dquyjj.rdaihh(89), dquyjj.rdaihh(0), dquuxc.bbxlnh)
		{
		}

		public dquuye(string text, int dimension)
			: this(text, string.Empty, dimension, dimension, dquyjj.rdaihh(0), dquuxc.bbxlnh)
		{
		}

		public dquuye(string text, int dimension, dquuxc size)
			: this(text, string.Empty, dimension, dimension, dquyjj.rdaihh(0), size)
		{
		}

		public dquuye(string text, int width, int height)
			: this(text, string.Empty, width, height, dquyjj.rdaihh(0), dquuxc.bbxlnh)
		{
		}

		/// <summary>
		/// The filler is built from text.Length before the base constructor runs, so a null text
		/// fails here with NullReferenceException.
		/// </summary>
		public dquuye(string text, dquuyk fillerKind, int dimension, dquuxc size)
			: this(text, CreateFillerText(fillerKind, text.Length), dimension, dimension, dquyjj.rdaihh(0), size)
		{
		}

		public dquuye(string text, int width, int height, dquuxc size)
			: this(text, string.Empty, width, height, dquyjj.rdaihh(0), size)
		{
		}

		public dquuye(string text, int width, int height, int quietZone)
			: this(text, string.Empty, width, height, quietZone, dquuxc.bbxlnh)
		{
		}

		public dquuye(string text, dquuyk fillerKind, int width, int height, dquuxc size)
			: this(text, CreateFillerText(fillerKind, text.Length), width, height, dquyjj.rdaihh(0), size)
		{
		}

		public dquuye(string text, string fillerText, int width, int height, int quietZone, dquuxc size)
			: base(text, fillerText, width, height, size)
		{
			phhgtq = quietZone;
		}

		/// <summary>
		/// Builds a filler string by repeating one character, chosen by kind, `length` times.
		/// </summary>
		private static string CreateFillerText(dquuyk kind, int length)
		{
			string text = string.Empty;
			switch (kind)
			{
			case dquuyk.pqetgh:
				text = new string((char)dquyjj.rdaihh(144), length);
				break;
			case dquuyk.pqetgi:
				text = new string((char)dquyjj.rdaihh(146), length);
				break;
			case dquuyk.pqetgj:
				text = new string((char)dquyjj.rdaihh(160), length);
				break;
			case dquuyk.pqetgk:
				text = new string((char)dquyjj.rdaihh(54), length);
				break;
			case dquuyk.pqetgl:
				text = new string((char)dquyjj.rdaihh(147), length);
				break;
			case dquuyk.pqetgm:
				text = new string((char)dquyjj.rdaihh(145), length);
				break;
			}
			// A kind that no case matches gives an empty string.
			return text;
		}

		/// <summary>
		/// Rejects null, then builds an encoder from the inherited fields and runs it. Any
		/// exception it raises aborts the text assignment.
		/// </summary>
		protected override void wttesq(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(640399));
			}
			dquuyg encoder = new dquuyg(nohenm, nohenk, nohenl, nohenj);
			encoder.dqeryp(nohenj, nohenl, nohenk, nohenm.Length, nohenm, dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0));
		}

		protected internal override void xpgbub(dquuwl canvas, dquuvx context, dquuwz position)
		{
			// Saves the canvas state so that the mode transform below affects only this drawing.
			dquuwp savedState = canvas.vrqfeu();
			dquuyj mode = jxjykw;
			// Shifts the mode value so that the first three modes after the base map to cases 0–2,
			// each applying its own constant transform at the position. Other modes apply none.
			switch ((int)mode - dquyjj.rdaihh(1))
			{
			case 0:
				canvas.vrqffk(dquyjj.rdaihk(194), position);
				break;
			case 1:
				canvas.vrqffk(dquyjj.rdaihk(88), position);
				break;
			case 2:
				canvas.vrqffk(dquyjj.rdaihk(181), position);
				break;
			}
			// Moves the position from the current alignment to the base anchor, so the drawing
			// always starts from that anchor's corner.
			dquuwz origin = position + dquuyd.wttesp(jxjykv, (dquuyi)dquyjj.rdaihh(0), jxjykx);
			// The image is built only once and then reused by later draws.
			if (noheni == null)
			{
				noheni = dquuyg.dqeryu(nohenm, nohenk, nohenl, nohenj);
			}
			// With a margin, the full rectangle is split into equal cells: the inherited dimension
			// plus a multiple of phhgtq.
			if (phhgtq > dquyjj.rdaihh(0))
			{
				dquuxc imageSize = new dquuxc(jxjykx.bbxlnk, jxjykx.bbxlni);
				// The image is given only the inherited dimension's share of the cells, so it
				// shrinks to leave room for the margin.
				imageSize.bbxlnk = imageSize.bbxlnk / (nohenj + dquyjj.rdaihh(2) * phhgtq) * nohenj;
				imageSize.bbxlni = imageSize.bbxlni / (nohenl + dquyjj.rdaihh(2) * phhgtq) * nohenl;
				dquuwz imagePosition = new dquuwz(origin.cedotz, origin.cedoua);
				// The image is shifted inward by phhgtq cells. For example, with a cell 2 units
				// wide and phhgtq of 4, the shift is 8 units.
				imagePosition.cedotz = imagePosition.cedotz + jxjykx.bbxlnk / (nohenj + dquyjj.rdaihh(2) * phhgtq) * phhgtq;
				imagePosition.cedoua = imagePosition.cedoua + jxjykx.bbxlni / (nohenl + dquyjj.rdaihh(2) * phhgtq) * phhgtq;
				// Fills the full area first, so the margin shows behind the smaller image.
				canvas.vrqfco(dquuvy.vtksaw, origin.cedotz, origin.cedoua, jxjykx.bbxlnk, jxjykx.bbxlni);
				canvas.vrqfel(noheni, imagePosition.cedotz, imagePosition.cedoua, imageSize.bbxlnk, imageSize.bbxlni);
			}
			else
			{
				canvas.vrqfel(noheni, origin.cedotz, origin.cedoua, jxjykx.bbxlnk, jxjykx.bbxlni);
			}
			// Restores the state saved at the start, undoing the transform for later drawing.
			canvas.vrqfev(savedState);
		}

		/// <summary>
		/// Replaces the inherited filler with one of the chosen kind, sized to the current nohenm
		/// length.
		/// </summary>
		public void hbntco(dquuyk kind)
		{
			nohenk = CreateFillerText(kind, nohenm.Length);
		}
	}

	/// <summary>
	/// Keeps two numeric values and a flag alongside the base text, size and mode.
	/// </summary>
	internal sealed class dquuyf : dquuxy
	{
		/// <summary>
		/// The two numbers start from separate scale constants and can be changed afterwards
		/// through txluht and txluhu.
		/// </summary>
		private double primaryValue = dquyjj.rdaihk(162);

		private double secondaryValue = dquyjj.rdaihk(22);

		private bool flag;

		public double txluht
		{
			get
			{
				return primaryValue;
			}
			set
			{
				primaryValue = value;
			}
		}

		public double txluhu
		{
			get
			{
				return secondaryValue;
			}
			set
			{
				secondaryValue = value;
			}
		}

		public bool txluhv
		{
			get
			{
				return flag;
			}
			set
			{
				flag = value;
			}
		}

		public dquuyf(string text, dquuxc size, dquuyj mode)
			: base(text, size, mode)
		{
		}

		/// <summary>
		/// The override is empty, so this class rejects no text value.
		/// </summary>
		protected override void wttesq(string value)
		{
		}
	}
}
