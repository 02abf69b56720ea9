/*
 * Lays out the rows of a wrapped table as positioned cell objects, builds a template whose size
 * lives in a bounding box, and collects text-array items that merge runs of strings and runs of
 * numbers. PdfTable's constructor prepares the table and computes column edge positions, then
 * UpdateRows walks the row enumerator. It makes one cell per non-null element and keeps header
 * cells in their own list. Each row's offset is pushed down by the cells above it.
 * UpdateRowAdditions repeats this for rows added later, numbering them after the existing Rows
 * count. PdfTemplate's xprwvk getter copies a template through the parameterless constructor.
 */
using System;

namespace IronPdf.Extensions
{
	/// @cond

	internal sealed class PdfTable : wxeyze
	{
		private readonly System.Collections.ArrayList cells;

		private readonly int columns;

		private readonly System.Collections.ArrayList headerCells;

		protected float[] positions;

		protected wxeyzm table;

		internal PdfTable(wxeyzm table, float left, float right, float top)
			: base(left, top, right, top)
		{
			this.table = table;
			table.mmuydn();
			rlbnrs(table);
			columns = table.pqlxnq;
			// Cells index this array by column edge, so an element starting at column c that spans
			// obxugi columns runs from positions[c] to positions[c + obxugi].
			positions = table.mmuydw(left, right - left);
			pqlxos = positions[0];
			pqlxot = positions[positions.Length - 1];
			headerCells = new System.Collections.ArrayList();
			cells = new System.Collections.ArrayList();
			UpdateRows();
		}

		/// <summary>
		/// Row numbers continue from Rows, so later calls append after earlier cells. Every offset
		/// starts at the box's current pqlxor and is only ever lowered.
		/// </summary>
		private void UpdateRows()
		{
			int firstRow = Rows;
			int rows = table.pqlxom + 1;
			int headerRows = table.pqlxoe + 1;
			float[] offsets = new float[rows];
			System.Collections.ArrayList newCells = new System.Collections.ArrayList();
			int groupNumber = 0;
			int rowNumber = 0;
			for (int i = 0; i < rows; i++)
			{
				offsets[i] = pqlxor;
			}
			System.Collections.IEnumerator rowEnumerator = table.mmuydv();
			try
			{
				while (rowEnumerator.MoveNext())
				{
					wxeyzh row = (wxeyzh)rowEnumerator.Current;
					bool groupChange = false;
					if (row.lhwfud())
					{
						// This keeps the next row's offset no higher than the current row's.
						if (rowNumber < rows - 1 && offsets[rowNumber + 1] > offsets[rowNumber])
						{
							offsets[rowNumber + 1] = offsets[rowNumber];
						}
					}
					else
					{
						for (int column = 0; column < row.ueraww; column++)
						{
							wxeyxs element = (wxeyxs)row.lhwfuc(column);
							if (element != null)
							{
								wxezgj cell = new wxezgj(element, rowNumber + firstRow, positions[column], positions[column + element.obxugi], offsets[rowNumber], Cellspacing, Cellpadding);
								// Header cells are always stored in headerCells. When table.pqlxoi
								// is false, continue keeps them out of the offsets and out of
								// cells.
								if (rowNumber < headerRows)
								{
									cell.eclkgw();
									headerCells.Add(cell);
									if (!table.pqlxoi)
									{
										continue;
									}
								}
								try
								{
									// This lowers the offset of the row that mtiabv rows below,
									// down to this cell's bottom. Example: offset 500, height 20
									// and padding 2 give 478 there, unless that row is already
									// lower.
									if (offsets[rowNumber] - cell.gtndgp - Cellpadding < offsets[rowNumber + cell.mtiabv])
									{
										offsets[rowNumber + cell.mtiabv] = offsets[rowNumber] - cell.gtndgp - Cellpadding;
									}
								}
								catch (IndexOutOfRangeException)
								{
									if (offsets[rowNumber] - cell.gtndgp < offsets[rows - 1])
									{
										offsets[rows - 1] = offsets[rowNumber] - cell.gtndgp;
									}
								}
								cell.mtiabr = groupNumber;
								// When any element in the row has obxugl set, the group number is
								// raised after that row.
								groupChange |= element.obxugl;
								newCells.Add(cell);
							}
						}
					}
					rowNumber++;
					if (groupChange)
					{
						groupNumber++;
					}
				}
			}
			finally
			{
				// Disposes the enumerator, as a foreach loop would.
				IDisposable disposable = rowEnumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			int count = newCells.Count;
			// Second pass: each new cell's pqlxor becomes the offset of the row it ends at. mtiabu
			// minus firstRow turns the stored row number back into a local index.
			for (int i = 0; i < count; i++)
			{
				wxezgj cell = (wxezgj)newCells[i];
				try
				{
					cell.pqlxor = offsets[cell.mtiabu - firstRow + cell.mtiabv];
				}
				catch (IndexOutOfRangeException)
				{
					cell.pqlxor = offsets[rows - 1];
				}
			}
			cells.AddRange(newCells);
			// The final offset becomes the box's pqlxor, so the next UpdateRows starts below these
			// rows.
			pqlxor = offsets[rows - 1];
		}

		internal bool HasHeader()
		{
			return headerCells.Count > 0;
		}

		/// <summary>
		/// UpdateRows runs between table.mmuydn and table.mmuydp.
		/// </summary>
		internal void UpdateRowAdditions()
		{
			table.mmuydn();
			UpdateRows();
			table.mmuydp();
		}

		internal float Cellpadding => table.pqlxnn;

		internal System.Collections.ArrayList Cells => cells;

		internal float Cellspacing => table.pqlxnp;

		internal int Columns => columns;

		internal System.Collections.ArrayList HeaderCells => headerCells;

		internal int Rows
		{
			get
			{
				// The result is 0 when there are no cells. Otherwise it relies on cells being
				// appended in row order, so the last cell holds the highest row.
				if (cells.Count <= 0)
				{
					return 0;
				}
				wxezgj cell = (wxezgj)cells[cells.Count - 1];
				return cell.mtiabu + 1;
			}
		}

		public bool pdftte()
		{
			return table.pqlxno;
		}

		public bool pdfttf()
		{
			return table.pqlxoo;
		}

		public float ixrqnb => table.pqlxoj;

		public override int xcqwej => wxfbbf.ohecwr(80);

		/// <summary>
		/// Six specific codes map to fixed negative values, and any other input gives -1.
		/// </summary>
		internal static int LookupCode(int code)
		{
			switch (code)
			{
			case 139:
				return -234;
			case 143:
				return -237;
			case 146:
				return -231;
			case 147:
				return -236;
			case 153:
				return -243;
			case 157:
				return -227;
			default:
				return -1;
			}
		}
	}

	/// @endcond
}
namespace IronPdf.Extensions
{
	/// @cond

	internal class PdfTemplate : wxezgm
	{
		public const int qrqodi = 2;

		public const int qrqodj = 3;

		public const int qrqodk = 1;

		protected wxezjn layer;

		protected wxezfp group;

		protected wxezgf matrix;

		protected wxezfz pageResources;

		protected wxezhp thisReference;

		protected int type = 1;

		protected wxeyze boundingBox = new wxeyze(wxfbbf.ohecwt(1), wxfbbf.ohecwt(1));

		/// <summary>
		/// Passes a null writer, leaving pageResources and thisReference unset. xprwvk fills the
		/// fields afterwards.
		/// </summary>
		protected PdfTemplate()
			: base((wxezjo)null)
		{
		}

		internal PdfTemplate(wxezjo writer)
			: base(writer)
		{
			pageResources = new wxezfz();
			pageResources.ykudua(writer.blrxxf);
			thisReference = qrqoda.blrxxr;
		}

		/// <summary>
		/// Width and height are written through the bounding-box setters before the writer
		/// registers the template under forcedName. cvyqcr passes null for the name.
		/// </summary>
		internal static PdfTemplate CreateTemplate(wxezjo writer, float width, float height, wxezhv forcedName)
		{
			PdfTemplate template = new PdfTemplate(writer);
			template.xprwvj = width;
			template.xprwvf = height;
			writer.jvcden(template, forcedName);
			return template;
		}

		internal virtual wxezjf GetFormXObject(int compressionLevel)
		{
			return new wxezhi(this, compressionLevel);
		}

		internal wxezgf Matrix => matrix;

		internal override wxezfz xprwvl => pageResources;

		internal virtual wxezia Resources => xprwvl.tmrnuw;

		public void cvyqcq()
		{
			qrqocu.tahloe(wxfbbi.ohecxb("", 59747));
		}

		public static PdfTemplate cvyqcr(wxezjo writer, float width, float height)
		{
			return CreateTemplate(writer, width, height, null);
		}

		public void cvyqcs()
		{
			qrqocu.tahloe(wxfbbi.ohecxb("", 58071));
		}

		public wxeyze xprwve
		{
			get
			{
				return boundingBox;
			}
			set
			{
				boundingBox = value;
			}
		}

		/// <summary>
		/// The copy shares the layer, group, resources and reference. The matrix (when not null)
		/// and the bounding box are duplicated, so changing them leaves the original alone.
		/// </summary>
		public override wxezgm xprwvk
		{
			get
			{
				PdfTemplate obj = new PdfTemplate
				{
					layer = layer,
					qrqoda = qrqoda,
					qrqocw = qrqocw,
					thisReference = thisReference,
					matrix = ((matrix != null) ? new wxezgf(matrix) : null),
					group = group,
					pageResources = pageResources,
					boundingBox = new wxeyze(boundingBox),
					qrqocx = qrqocx
				};
				return obj;
			}
		}

		public virtual wxezjn xprwvn
		{
			get
			{
				return layer;
			}
			set
			{
				layer = value;
			}
		}

		/// <summary>
		/// The setter fixes pqlxor at ohecwt(1) and sets pqlxou, while the getter reads gtndgp.
		/// </summary>
		public float xprwvf
		{
			get
			{
				return boundingBox.gtndgp;
			}
			set
			{
				boundingBox.pqlxor = wxfbbf.ohecwt(1);
				boundingBox.pqlxou = value;
			}
		}

		public wxezhp xprwvg
		{
			get
			{
				// Fetched on first access when null, then cached.
				if (thisReference == null)
				{
					thisReference = qrqoda.blrxxr;
				}
				return thisReference;
			}
		}

		public wxezfp xprwvh
		{
			get
			{
				return group;
			}
			set
			{
				group = value;
			}
		}

		public int xprwvi => type;

		public float xprwvj
		{
			get
			{
				return boundingBox.qgvykp;
			}
			set
			{
				boundingBox.pqlxos = wxfbbf.ohecwt(1);
				boundingBox.pqlxot = value;
			}
		}
	}

	/// @endcond
}
namespace IronPdf.Extensions
{
	/// @cond

	internal sealed class PdfTextArray
	{
		private string lastString;

		private float lastNumber = wxfbbf.ohecwt(15);

		private readonly System.Collections.ArrayList list = new System.Collections.ArrayList();

		public PdfTextArray()
		{
		}

		public PdfTextArray(string text)
		{
			iglvpk(text);
		}

		/// <summary>
		/// Callers use this only when the last item is the running string or the running number.
		/// </summary>
		private void ReplaceLast(object item)
		{
			Items[Items.Count - 1] = item;
		}

		internal System.Collections.ArrayList Items => list;

		public void iglvpi(wxezhy number)
		{
			iglvpj((float)number.cxkjeb);
		}

		/// <summary>
		/// The number is ignored unless sixeeh accepts it. If lastNumber is NaN, it starts a new
		/// item. Otherwise it is added to the previous number in place. If the sum fails the same
		/// test, that item is removed and lastNumber reset.
		/// </summary>
		public void iglvpj(float number)
		{
			if (wxeyws.sixeeh(number, wxfbbf.ohecwt(1)))
			{
				if (float.IsNaN(lastNumber))
				{
					lastNumber = number;
					Items.Add(lastNumber);
				}
				else
				{
					lastNumber += number;
					if (wxeyws.sixeeh(lastNumber, wxfbbf.ohecwt(1)))
					{
						ReplaceLast(lastNumber);
					}
					else
					{
						Items.RemoveAt(Items.Count - 1);
						lastNumber = wxfbbf.ohecwt(15);
					}
				}
				lastString = null;
			}
		}

		/// <summary>
		/// Empty text is ignored. Adjacent strings are concatenated into one item: "ab" then "cd"
		/// give "abcd". Resetting lastNumber makes a following number take the same path as the
		/// first number.
		/// </summary>
		public void iglvpk(string text)
		{
			if (text.Length > 0)
			{
				if (lastString == null)
				{
					lastString = text;
					Items.Add(lastString);
				}
				else
				{
					lastString += text;
					ReplaceLast(lastString);
				}
				lastNumber = wxfbbf.ohecwt(15);
			}
		}
	}

	/// @endcond
}
