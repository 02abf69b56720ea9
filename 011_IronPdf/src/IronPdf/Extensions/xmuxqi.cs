/*
 * Models a table cell that gathers converted content from a source cell and later writes that
 * content and the cell's formatting to a stream. The constructors either import from an xmuxmv or
 * xmuxxm source, or start empty from text or an element. Both import paths group runs of loose
 * elements into a container, convert each piece through document.ykidny().hbkycq, and append the
 * results to content in source order. yladgd writes the cell body and veytkz writes the cell
 * properties. Width and right edge stay zero unless iapxqz and iapxqy, or iapxqx, set them before
 * veytkz runs.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class xmuxqi : xmuxmv, xmuxps, xmuxpr, xmuxnu
	{
		private const int MergeNone = 0;

		private const int MergeVerticalChild = 2;

		private const int MergeVerticalParent = 1;

		/// <summary>
		/// Null when a public constructor was used, in which case veytkz writes no background
		/// entry.
		/// </summary>
		private xmuxql backgroundColor;

		private xmuxqh borders;

		/// <summary>
		/// Row value from warilx, truncated to int; veytkz writes the padding block only when this
		/// is above dmgoao(0).
		/// </summary>
		private int cellPadding;

		private float paddingLeft;

		private float paddingRight;

		private float paddingTop;

		private float paddingBottom;

		/// <summary>
		/// Written last by veytkz; set only through iapxqy or copied from a merge parent by iapxqx.
		/// </summary>
		private int cellRight;

		private int cellWidth;

		/// <summary>
		/// Holds xmuxpr items in source order; yladgd writes them in this order.
		/// </summary>
		private ArrayList content = new ArrayList();

		private readonly bool modeFlag;

		private xmuxsm document;

		private bool inHeader;

		private readonly xmuxqj parentRow;

		/// <summary>
		/// Compared by veytkz against dmgoao(1) and dmgoao(3) to pick the leading merge marker; any
		/// other value writes no marker.
		/// </summary>
		private int mergeType;

		protected internal xmuxqi(bool flag)
		{
			modeFlag = flag;
			emnawr = xmuzqi.dmgoao(27);
		}

		/// <summary>
		/// document and parentRow are assigned first because ImportCell reads both.
		/// </summary>
		protected internal xmuxqi(xmuxsm document, xmuxqj row, xmuxmv cell)
		{
			this.document = document;
			parentRow = row;
			ImportCell(cell);
		}

		protected internal xmuxqi(xmuxsm document, xmuxqj row, xmuxxm cell)
		{
			this.document = document;
			parentRow = row;
			ImportTableCell(cell);
		}

		public xmuxqi()
		{
			this.borders = new xmuxqh();
			this.emnawr = xmuzqi.dmgoao(27);
		}

		public xmuxqi(string text) : base(text)
		{
			this.borders = new xmuxqh();
			this.emnawr = xmuzqi.dmgoao(27);
		}

		public xmuxqi(xmuxnl element) : base(element)
		{
			this.borders = new xmuxqh();
			this.emnawr = xmuzqi.dmgoao(27);
		}

		/// <summary>
		/// Consecutive elements that are neither xmuxof nor xmuxnz are gathered into one new xmuxof
		/// and converted as a unit. For example, [a, b, P, c] with P an xmuxof gives container(a,
		/// b), then P, then container(c) flushed after the loop.
		/// </summary>
		private void ImportCell(xmuxmv cell)
		{
			this.content = new ArrayList();
			if (cell == null)
			{
				// With no source cell, content stays empty, so yladgd later writes its placeholder
				// output.
				this.borders = new xmuxqh(this.document, xmuzqi.dmgoao(3), this.parentRow.wkhuwv().warilw());
				return;
			}
			this.emnawg = cell.rgpinw;
			this.emnawn = cell.rgpiof;
			// rgpiof is also copied to emnawn; a value above dmgoao(1) selects the first merge
			// marker in veytkz.
			if (cell.rgpiof > xmuzqi.dmgoao(1))
			{
				this.mergeType = xmuzqi.dmgoao(1);
			}
			// A source of this same type hands over its borders object; any other source has
			// borders rebuilt from its ttfjro, ttfjru and ttfjrp values.
			if (cell is xmuxqi)
			{
				this.borders = new xmuxqh(this.document, xmuzqi.dmgoao(3), ((xmuxqi)cell).iapxqs());
			}
			else
			{
				this.borders = new xmuxqh(this.document, xmuzqi.dmgoao(3), cell.ttfjro, cell.ttfjru, cell.ttfjrp);
			}
			this.emnawr = cell.rgpiol;
			if (cell.ttfjrn == null)
			{
				this.backgroundColor = new xmuxql(this.document, xmuzqi.dmgoao(26), xmuzqi.dmgoao(26), xmuzqi.dmgoao(26));
			}
			else
			{
				this.backgroundColor = new xmuxql(this.document, cell.ttfjrn);
			}
			this.cellPadding = (int)this.parentRow.wkhuwv().warilx();
			// Collects the current run of loose elements; null means no run is open.
			xmuxof container = null;
			foreach (xmuxnl element in cell.rgpiny)
			{
				// An xmuxna thrown while converting drops only that element, and the loop goes on
				// with the next one.
				try
				{
					if (!(element is xmuxof) && !(element is xmuxnz))
					{
						if (container != null)
						{
							container.xxpswc(element);
						}
						else
						{
							container = new xmuxof();
							container.xcjwvz = cell.rgpiob;
							container.xxpswc(element);
						}
						continue;
					}
					if (container != null)
					{
						try
						{
							// The pending run is flushed before the current element so that output
							// order matches source order.
							xmuxpr[] containerElements = this.document.ykidny().hbkycq(container);
							for (int i = xmuzqi.dmgoao(0); i < containerElements.Length; i += xmuzqi.dmgoao(1))
							{
								containerElements[i].ujgluq(xmuzqi.dmgoao(1) != 0);
								this.content.Add(containerElements[i]);
							}
						}
						catch (xmuxna)
						{
						}
						// Reset even when conversion failed, so the next loose element opens a
						// fresh run.
						container = null;
					}
					// -1 on xcjwvz is treated as unset and gets the same cell value that new
					// containers receive.
					if (element is xmuxof && ((xmuxof)element).xcjwvz == -1)
					{
						((xmuxof)element).xcjwvz = cell.rgpiob;
					}
					xmuxpr[] elements = this.document.ykidny().hbkycq(element);
					for (int i = xmuzqi.dmgoao(0); i < elements.Length; i += xmuzqi.dmgoao(1))
					{
						elements[i].ujgluq(xmuzqi.dmgoao(1) != 0);
						this.content.Add(elements[i]);
					}
				}
				catch (xmuxna)
				{
				}
			}
			// Flushes a run still open after the last element.
			if (container != null)
			{
				try
				{
					xmuxpr[] remaining = this.document.ykidny().hbkycq(container);
					for (int i = xmuzqi.dmgoao(0); i < remaining.Length; i += xmuzqi.dmgoao(1))
					{
						remaining[i].ujgluq(xmuzqi.dmgoao(1) != 0);
						this.content.Add(remaining[i]);
					}
				}
				catch (xmuxna)
				{
				}
			}
		}

		/// <summary>
		/// Copies the source's alignment, border, padding and span values, forcing emnawn to
		/// dmgoao(1). Content is then appended in this order: grouped elements, then the image,
		/// then the phrase.
		/// </summary>
		private void ImportTableCell(xmuxxm cell)
		{
			this.content = new ArrayList();
			if (cell == null)
			{
				this.borders = new xmuxqh(this.document, xmuzqi.dmgoao(3), this.parentRow.wkhuwv().warilw());
				return;
			}
			this.cellPadding = (int)this.parentRow.wkhuwv().warilx();
			this.emnbdb = cell.ttfjru;
			this.emnbct = cell.ttfjrt;
			this.emnbcr = cell.ttfjrr;
			this.paddingTop = cell.hsnlvi;
			this.emnbcq = cell.ttfjrq;
			this.borders = new xmuxqh(this.document, xmuzqi.dmgoao(3), cell.ttfjro, cell.ttfjru, cell.ttfjrp);
			this.emnbcs = cell.ttfjrs;
			this.emnbdf = cell.ttfjry;
			this.emnbda = cell.ttfjro;
			this.emnawr = cell.hsnlvu;
			this.emnbde = cell.ttfjrx;
			this.emnawn = xmuzqi.dmgoao(1);
			this.emnbdd = cell.ttfjrw;
			this.paddingRight = cell.hsnlvh;
			this.emnawg = cell.hsnluo;
			this.paddingBottom = cell.hsnlvj;
			this.paddingLeft = cell.hsnlvg;
			this.emnbcp = cell.ttfjrp;
			this.emnbdc = cell.ttfjrv;
			if (cell.ttfjrn == null)
			{
				this.backgroundColor = new xmuxql(this.document, xmuzqi.dmgoao(26), xmuzqi.dmgoao(26), xmuzqi.dmgoao(26));
			}
			else
			{
				this.backgroundColor = new xmuxql(this.document, cell.ttfjrn);
			}
			// A null element list skips the grouping step entirely, but the image, phrase and
			// nested table are still read.
			ArrayList cellElements = cell.hsnluq;
			if (cellElements != null)
			{
				xmuxof container = null;
				foreach (xmuxnl element in cellElements)
				{
					try
					{
						if (!(element is xmuxof) && !(element is xmuxnz))
						{
							if (container != null)
							{
								container.xxpswc(element);
							}
							else
							{
								container = new xmuxof();
								container.xcjwvz = cell.hsnluy;
								container.xxpswc(element);
							}
							continue;
						}
						// Reused for the flushed container and then for the current element.
						xmuxpr[] elements = null;
						if (container != null)
						{
							try
							{
								elements = this.document.ykidny().hbkycq(container);
								for (int i = xmuzqi.dmgoao(0); i < elements.Length; i += xmuzqi.dmgoao(1))
								{
									elements[i].ujgluq(xmuzqi.dmgoao(1) != 0);
									this.content.Add(elements[i]);
								}
							}
							catch (xmuxna)
							{
							}
							container = null;
						}
						if (element is xmuxof && ((xmuxof)element).xcjwvz == -1)
						{
							((xmuxof)element).xcjwvz = cell.hsnluy;
						}
						elements = this.document.ykidny().hbkycq(element);
						for (int i = xmuzqi.dmgoao(0); i < elements.Length; i += xmuzqi.dmgoao(1))
						{
							elements[i].ujgluq(xmuzqi.dmgoao(1) != 0);
							this.content.Add(elements[i]);
						}
					}
					catch (xmuxna)
					{
					}
				}
				if (container != null)
				{
					try
					{
						xmuxpr[] remaining = this.document.ykidny().hbkycq(container);
						for (int i = xmuzqi.dmgoao(0); i < remaining.Length; i += xmuzqi.dmgoao(1))
						{
							remaining[i].ujgluq(xmuzqi.dmgoao(1) != 0);
							this.content.Add(remaining[i]);
						}
					}
					catch (xmuxna)
					{
					}
				}
			}
			xmuxno image = cell.hsnluz;
			if (image != null)
			{
				try
				{
					xmuxpr[] imageElements = this.document.ykidny().hbkycq(image);
					for (int i = xmuzqi.dmgoao(0); i < imageElements.Length; i += xmuzqi.dmgoao(1))
					{
						imageElements[i].ujgluq(xmuzqi.dmgoao(1) != 0);
						this.content.Add(imageElements[i]);
					}
				}
				catch (xmuxna)
				{
				}
			}
			xmuxog phrase = cell.hsnlvk;
			if (phrase != null)
			{
				try
				{
					xmuxpr[] phraseElements = this.document.ykidny().hbkycq(phrase);
					for (int i = xmuzqi.dmgoao(0); i < phraseElements.Length; i += xmuzqi.dmgoao(1))
					{
						phraseElements[i].ujgluq(xmuzqi.dmgoao(1) != 0);
						this.content.Add(phraseElements[i]);
					}
				}
				catch (xmuxna)
				{
				}
			}
			// Handed to xxpswc instead of the hbkycq conversion used for the other parts.
			xmuxxq nestedTable = cell.hsnlvq;
			if (nestedTable != null)
			{
				this.xxpswc(nestedTable);
			}
		}

		/// <summary>
		/// Writes the integer as its ToString text encoded through xmuxnb.aygais.
		/// </summary>
		private byte[] ToBytes(int value)
		{
			return xmuxnb.aygais(value.ToString());
		}

		protected internal xmuxqh iapxqs()
		{
			return this.borders;
		}

		protected internal int iapxqt()
		{
			return this.cellPadding;
		}

		protected internal int iapxqu()
		{
			return this.cellRight;
		}

		protected internal int iapxqv()
		{
			return this.cellWidth;
		}

		protected internal xmuxql iapxqw()
		{
			return this.backgroundColor;
		}

		/// <summary>
		/// Copies formatting from the cell this one merges into. The parent's borders object is
		/// assigned directly, not wrapped in a new xmuxqh as iapxrc does.
		/// </summary>
		protected internal void iapxqx(xmuxqi mergeParent)
		{
			this.mergeType = xmuzqi.dmgoao(3);
			this.backgroundColor = mergeParent.iapxqw();
			this.emnawr = mergeParent.rgpiol;
			this.cellPadding = mergeParent.iapxqt();
			this.cellWidth = mergeParent.iapxqv();
			this.cellRight = mergeParent.iapxqu();
			this.borders = mergeParent.iapxqs();
		}

		protected internal void iapxqy(int value)
		{
			this.cellRight = value;
		}

		protected internal void iapxqz(int value)
		{
			this.cellWidth = value;
		}

		public bool iapxra()
		{
			return this.modeFlag;
		}

		public bool iapxrb()
		{
			return this.inHeader;
		}

		/// <summary>
		/// Builds a new xmuxqh from the given borders and the current document instead of keeping
		/// the caller's object.
		/// </summary>
		public void iapxrc(xmuxqh newBorders)
		{
			this.borders = new xmuxqh(this.document, xmuzqi.dmgoao(3), newBorders);
		}

		/// <summary>
		/// Stores the header flag and pushes it down to every content item.
		/// </summary>
		public void ujglup(bool isInHeader)
		{
			this.inHeader = isInHeader;
			for (int i = xmuzqi.dmgoao(0); i < this.content.Count; i += xmuzqi.dmgoao(1))
			{
				((xmuxpr)this.content[i]).ujglup(isInHeader);
			}
		}

		/// <summary>
		/// Has no effect on the cell itself.
		/// </summary>
		public void ujgluq(bool isInTable)
		{
		}

		public void toevwp(xmuxsm newDocument)
		{
			this.document = newDocument;
		}

		/// <summary>
		/// Writes each content item in turn. xmuxqb items first receive the row's warimd flag, and
		/// jnqdwa follows an xmuxqb item only when another item comes after it, so [Q1, Q2] yields
		/// Q1, jnqdwa, Q2.
		/// </summary>
		public void yladgd(Stream result)
		{
			if (this.content.Count != 0)
			{
				for (int i = xmuzqi.dmgoao(0); i < this.content.Count; i += xmuzqi.dmgoao(1))
				{
					xmuxpr element = (xmuxpr)this.content[i];
					if (element is xmuxqb)
					{
						((xmuxqb)element).rybweq(this.parentRow.wkhuwv().warimd());
					}
					element.yladgd(result);
					if (element is xmuxqb && i < this.content.Count - xmuzqi.dmgoao(1))
					{
						result.Write(xmuxqb.jnqdwa, xmuzqi.dmgoao(0), xmuxqb.jnqdwa.Length);
					}
				}
			}
			else
			{
				// An empty cell writes jnqdwd, then lbkucs when the row's warimd is true, then
				// jnqdvl.
				result.Write(xmuxqc.jnqdwd, xmuzqi.dmgoao(0), xmuxqc.jnqdwd.Length);
				if (this.parentRow.wkhuwv().warimd())
				{
					result.Write(xmuxqp.lbkucs, xmuzqi.dmgoao(0), xmuxqp.lbkucs.Length);
				}
				result.Write(xmuxqc.jnqdvl, xmuzqi.dmgoao(0), xmuxqc.jnqdvl.Length);
			}
			byte[] bytes;
			// Written after either branch, so every cell body ends the same way.
			result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 57962)), xmuzqi.dmgoao(0), bytes.Length);
		}

		/// <summary>
		/// Writes, in order: merge marker, alignment entry, borders, background, width, optional
		/// padding block, then the right edge.
		/// </summary>
		public void veytkz(Stream result)
		{
			byte[] bytes;
			if (this.mergeType == xmuzqi.dmgoao(1))
			{
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 61994)), xmuzqi.dmgoao(0), bytes.Length);
			}
			else if (this.mergeType == xmuzqi.dmgoao(3))
			{
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 57820)), xmuzqi.dmgoao(0), bytes.Length);
			}
			// Keyed on emnawr minus dmgoao(1); cases 0 and 4 share one output, and values other
			// than 0, 3, 4 and 5 write no alignment entry.
			switch (this.emnawr - xmuzqi.dmgoao(1))
			{
			case 5:
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 62897)), xmuzqi.dmgoao(0), bytes.Length);
				break;
			case 0:
			case 4:
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 59902)), xmuzqi.dmgoao(0), bytes.Length);
				break;
			case 3:
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 57860)), xmuzqi.dmgoao(0), bytes.Length);
				break;
			}
			this.borders.yladgd(result);
			if (this.backgroundColor != null)
			{
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 63656)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = this.ToBytes(this.backgroundColor.teakuz()), xmuzqi.dmgoao(0), bytes.Length);
			}
			// Called between property groups to emit the document's shared separator output.
			this.document.ykidob(result);
			result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 61704)), xmuzqi.dmgoao(0), bytes.Length);
			this.document.ykidob(result);
			result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 63419)), xmuzqi.dmgoao(0), bytes.Length);
			result.Write(bytes = this.ToBytes(this.cellWidth), xmuzqi.dmgoao(0), bytes.Length);
			this.document.ykidob(result);
			if (this.cellPadding > xmuzqi.dmgoao(0))
			{
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 63145)), xmuzqi.dmgoao(0), bytes.Length);
				// Integer division drops the remainder, so a positive padding smaller than the
				// divisor still writes the block with 0 for each of the four sides.
				result.Write(bytes = this.ToBytes(this.cellPadding / xmuzqi.dmgoao(3)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 62902)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = this.ToBytes(this.cellPadding / xmuzqi.dmgoao(3)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 61837)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = this.ToBytes(this.cellPadding / xmuzqi.dmgoao(3)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 58149)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = this.ToBytes(this.cellPadding / xmuzqi.dmgoao(3)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 63096)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 60406)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 59943)), xmuzqi.dmgoao(0), bytes.Length);
				result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 61735)), xmuzqi.dmgoao(0), bytes.Length);
			}
			result.Write(bytes = xmuxnb.aygais(xmuzql.dmgoay("", 62558)), xmuzqi.dmgoao(0), bytes.Length);
			result.Write(bytes = this.ToBytes(this.cellRight), xmuzqi.dmgoao(0), bytes.Length);
		}
	}
}
