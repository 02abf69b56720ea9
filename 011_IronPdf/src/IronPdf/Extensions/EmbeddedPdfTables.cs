/*
 * Turns table rows, cells and nested blocks into objects that write bytes to a stream. Rows
 * (jbyzgb) and cells (jbyzgc) convert each of their elements through context.yfr().ijgtsj and keep
 * the results in the shared emvobg list. A block (jbyzgd) keeps the first item converted from
 * block.xjbniz as a row, collects its converted children, and shifts rows by the block's left and
 * top offsets. Writing is recursive: each yuldfs writes fixed prefix bytes, then its children in
 * list order. jbyzge and jbyzgf write line-style bytes for one style or a list of styles.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	class jbyzgb : jbyzgc
	{
		/// <summary>
		/// Row format. It is written around the children in yuldfs, and the offset accessors below
		/// read and change it.
		/// </summary>
		protected jbyzgp emvobb;

		public jbyzgb(jbyzim context, jbyzef row)
			: base(context)
		{
			jbyzgn pdfTableCellFormat = null;
			// If the row already carries a jbyzgp, the format is looked up by its ydw() key and
			// serves as both the row format and the cell format. Otherwise a new format named
			// "PdfTableRowFormat" is filled from the row's values.
			if (((jbyzeg)row).kajach is jbyzgp)
			{
				emvobb = emvoaj
					 .yfo().knvjxe(((jbyzgp)((jbyzeg)row).kajach).ydw());
				pdfTableCellFormat = emvobb;
			}
			else
			{
				pdfTableCellFormat = new jbyzgn(emvoaj, ((jbyzeg)row).kajach);
				emvobb = new jbyzgp(emvoaj, emvoaj.yfo().knvjxe("PdfTableRowFormat"));
				emvobb.xxmfuy(row.rlqeoj);
				// Each measurement is scaled by jbzaiw.yyt(92), and the int cast truncates toward
				// zero, so a scaled 12.9 becomes 12.
				emvobb.xxmfuz((int)(row.rlqeok * jbzaiw.yyt(92)));
				emvobb.xxmfva((int)(row.rlqeol * jbzaiw.yyt(92)));
				emvobb.xxmfvb((int)(row.rlqeom * jbzaiw.yyt(92)));
				emvobb.xxmfve((int)(row.rlqeop * jbzaiw.yyt(92)));
				emvobb.xxmfvd((int)(row.rlqeoo * jbzaiw.yyt(92)));
				// The rlqeor value is copied only when gfvbko() is true; otherwise that setting is
				// left as the new format has it.
				if (row.gfvbko())
				{
					emvobb.xxmfvc((int)(row.rlqeor * jbzaiw.yyt(92)));
				}
				emvobb.xxmfux(row.rlqeoj);
			}

			for (int i = 0; i < row.Count; i++)
			{
				// Text elements (jbyzcy) get their qjxclp replaced through the cell format. jbyzib
				// elements receive the row format's xxmfuy() value. This happens before
				// conversion, so the converted items reflect it.
				jbyzdl element = (jbyzdl)row[i];
				if (element is jbyzcy)
				{
					((jbyzcy)element).qjxclp = pdfTableCellFormat.pirysw(((jbyzcy)element).qjxclp);
				}
				else if (element is jbyzib)
				{
					((jbyzib)element).sfxdon(emvobb.xxmfuy());
				}

				// An element whose conversion throws jbyzda is skipped. Elements converted before
				// it stay in emvobg.
				try
				{
					jbyzfr[] array = context.yfr().ijgtsj(element);
					for (int j = 0; j < array.Length; j++)
					{
						emvobg.Add(array[j]);
					}
				}
				catch (jbyzda)
				{
				}
			}
		}

		/// <summary>
		/// These accessors read and set the row format's xxmfva and xxmfvb values.
		/// jbyzgd.ApplyOffset uses them to add block offsets. The bool overload sets xxmfuy
		/// instead.
		/// </summary>
		public int lmwyyv()
		{
			return emvobb.xxmfva();
		}

		public int lmwyyw()
		{
			return emvobb.xxmfvb();
		}

		public void lmwyyv(int value)
		{
			emvobb.xxmfva(value);
		}

		public void lmwyyw(int value)
		{
			emvobb.xxmfvb(value);
		}

		public void lmwyyv(bool value)
		{
			emvobb.xxmfuy(value);
		}

		/// <summary>
		/// Writes, in order: the colour bytes, the header bytes, the optional flagged marker, the
		/// row format's opening, the header bytes again, each converted child, the row format's
		/// closing, then emvoba when flagged, and finally emvoaj.kttgsg(stream).
		/// </summary>
		public override void yuldfs(Stream stream)
		{
			stream.Write(jbyzgc.emvobd, 0, jbyzgc.emvobd.Length);
			stream.Write(jbyzgc.emvobe, 0, jbyzgc.emvobe.Length);
			// The cast reads the inherited jbyzfu flag, not the static byte array of the same name
			// declared in jbyzgc.
			if (((jbyzfu)this).emvoal)
			{
				stream.Write(jbyzgc.emvoal, 0, jbyzgc.emvoal.Length);
			}
			if (emvobb != null)
			{
				emvobb.xxmfuy(stream);
			}
			stream.Write(jbyzgc.emvobe, 0, jbyzgc.emvobe.Length);
			for (int i = 0; i < emvobg.Count; i++)
			{
				((jbyzfr)emvobg[i]).yuldfs(stream);
			}
			if (emvobb != null)
			{
				emvobb.xxmfuz(stream);
			}
			if (((jbyzfu)this).emvoal)
			{
				stream.Write(emvoba, 0, emvoba.Length);
			}
			emvoaj.kttgsg(stream);
		}

		public static readonly byte[] emvoba = jbyzdb.ybs("ET\r\nQ\r\n");
	}
	class jbyzgc : jbyzfu
	{
		/// <summary>
		/// Fixed byte sequences shared by the cell, row and block writers.
		/// </summary>
		public static readonly byte[] emvoal = jbyzdb.ybs("\r\n/Tx BMC ");
		public static readonly byte[] emvobc = jbyzdb.ybs("2 J\r\n");
		public static readonly byte[] emvobd = jbyzdb.ybs("1 0 0 RG 1 0 0 rg\r\n");
		public static readonly byte[] emvobe = jbyzdb.ybs("/TT1 12 Tf\r\n211.5 0 0 211.5 91.7982 728.2194 cm\r\nq\r\n0.001 0 0 0.001 79.36499 -729.4517 cm\r\nBT\r\n");

		/// <summary>
		/// Converted child items, in element order, filled by the cell and row constructors.
		/// </summary>
		protected System.Collections.ArrayList emvobg = new System.Collections.ArrayList();
		/// <summary>
		/// Stays 0 when the protected constructor is used, as jbyzgb does, or when the cell is
		/// null.
		/// </summary>
		private readonly int lineWidth;

		protected internal jbyzgc(jbyzim context)
			: base(context)
		{
		}

		public jbyzgc(jbyzim context, jbyzeg cell)
			: base(context)
		{
			if (cell != null)
			{
				// A width is taken only when gfvbko() is true; a zero width later means no line
				// bytes are written.
				if (cell.gfvbko())
				{
					lineWidth = (int)(cell.rlqeor * jbzaiw.yyt(92));
				}
				else
				{
					lineWidth = 0;
				}
				// The format is built with a null context, unlike the row path, which passes
				// emvoaj.
				jbyzgn pdfTableCellFormat = new jbyzgn(null, cell.kajach);
				for (int i = 0; i < cell.Count; i++)
				{
					jbyzdl element = (jbyzdl)cell[i];
					if (element is jbyzcy)
					{
						((jbyzcy)element).qjxclp = pdfTableCellFormat.pirysw(((jbyzcy)element).qjxclp);
					}

					try
					{
						jbyzfr[] array = context.yfr().ijgtsj(element);
						for (int j = 0; j < array.Length; j++)
						{
							emvobg.Add(array[j]);
						}
					}
					catch (jbyzda)
					{
					}
				}
			}
		}

		/// <summary>
		/// These overrides pass the same setting on to every converted child after the base call.
		/// </summary>
		public override void wvljkq(bool value)
		{
			base.wvljkq(value);
			for (int i = 0; i < emvobg.Count; i++)
			{
				((jbyzfr)emvobg[i]).wvljkq(value);
			}
		}

		public override void wvljkr(bool value)
		{
			base.wvljkr(value);
			for (int i = 0; i < emvobg.Count; i++)
			{
				((jbyzfr)emvobg[i]).wvljkr(value);
			}
		}

		/// <summary>
		/// After the base call, children receive the emvoaj field rather than the context argument.
		/// </summary>
		public override void wvljks(jbyzim context)
		{
			base.wvljks(context);
			for (int i = 0; i < emvobg.Count; i++)
			{
				((jbyzfr)emvobg[i]).wvljks(emvoaj);
			}
		}

		/// <summary>
		/// The cell writes no closing bytes after its children. The line bytes come before the
		/// children and only when lineWidth is positive.
		/// </summary>
		public override void yuldfs(Stream stream)
		{
			stream.Write(emvobd, 0, emvobd.Length);
			stream.Write(emvobe, 0, emvobe.Length);
			if (base.emvoal)
			{
				stream.Write(emvoal, 0, emvoal.Length);
			}
			if (lineWidth > 0)
			{
				stream.Write(emvobc, 0, emvobc.Length);
				byte[] bytes = aimulc(lineWidth);
				stream.Write(bytes, 0, bytes.Length);
			}
			IEnumerator enumerator = emvobg.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((jbyzfr)enumerator.Current).yuldfs(stream);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
	}
	class jbyzgd : jbyzfu
	{
		/// <summary>
		/// Items converted from the block. An optional text item from the header comes first, then
		/// the children in block order, with nulls dropped.
		/// </summary>
		protected System.Collections.ArrayList emvobh;

		/// <summary>
		/// First item converted from block.xjbniz. The cast and [0] index throw if that conversion
		/// yields something else or nothing.
		/// </summary>
		protected jbyzgb emvobi;

		public jbyzgd(jbyzim context, jbyzel block)
			: base(context)
		{
			jbyzfr[] array = default(jbyzfr[]);
			int i = default(int);

			emvobh = new System.Collections.ArrayList();
			// A jbyzda thrown anywhere here ends construction early: items already added remain
			// and no offsets are applied. Other exceptions propagate.
			try
			{
				if (block.xjbniz != null)
				{
					emvobi = (jbyzgb)context.yfr().ijgtsj(block.xjbniz)[0];
				}
				IEnumerator enumerator;
				if (emvoaj.kttgsg() && block.xjbniz != null)
				{
					StringBuilder stringBuilder = new StringBuilder();
					enumerator = block.xjbniz.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							jbyzdl element = (jbyzdl)enumerator.Current;
							// Only elements whose ywpccu equals jbzaiw.upnwfu(16) contribute text.
							// The item is added only if the joined text is not blank after
							// trimming.
							if (element.ywpccu == jbzaiw.upnwfu(16))
							{
								stringBuilder.Append(((jbyzcy)element).qjxclo);
							}
						}
					}
					finally
					{
						IDisposable disposable = enumerator as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					if (stringBuilder.ToString().Trim().Length > 0)
					{
						jbyzij textItem = new jbyzij(stringBuilder.ToString());
						textItem.wvljks(emvoaj);
						emvobh.Add(textItem);
					}
				}
				enumerator = block.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						jbyzdl child = (jbyzdl)enumerator.Current;
						array = context.yfr().ijgtsj(child);
						for (i = 0; i < array.Length; i++)
						{
							if (array[i] != null)
							{
								emvobh.Add(array[i]);
							}
						}
					}
				}
				finally
				{
					IDisposable disposable2 = enumerator as IDisposable;
					if (disposable2 != null)
					{
						disposable2.Dispose();
					}
				}
				ApplyOffset(block.xjbnja, block.xjbnjb, block.xjbniz);
			}
			catch (jbyzda)
			{
			}
		}

		/// <summary>
		/// Offsets are added to the current values, so a second call shifts again. Nested blocks
		/// get left plus indent, with jbzaiw.yys(12) as their own indent, so indents accumulate per
		/// level: left 10 and indent 5 give a nested block a left of 15. Items that are neither
		/// blocks nor rows are not moved.
		/// </summary>
		private void ApplyOffset(float left, float top, float indent)
		{
			if (emvobi != null)
			{
				// The block's own row is shifted by left only, without the indent that child rows
				// get.
				emvobi.lmwyyv((int)(emvobi.lmwyyv() + left * jbzaiw.yyt(92)));
				emvobi.lmwyyw((int)(emvobi.lmwyyw() + top * jbzaiw.yyt(92)));
			}
			for (int i = 0; i < emvobh.Count; i++)
			{
				jbyzfr item = (jbyzfr)emvobh[i];
				if (item is jbyzgd)
				{
					((jbyzgd)item).ApplyOffset(left + indent, top, jbzaiw.yys(12));
				}
				else if (item is jbyzgb)
				{
					jbyzgb row = (jbyzgb)item;
					row.lmwyyv((int)(row.lmwyyv() + (left + indent) * jbzaiw.yyt(92)));
					row.lmwyyw((int)(row.lmwyyw() + top * jbzaiw.yyt(92)));
				}
			}
		}

		public override void wvljkq(bool value)
		{
			base.wvljkq(value);
			for (int i = 0; i < emvobh.Count; i++)
			{
				((jbyzfr)emvobh[i]).wvljkq(value);
			}
		}

		public override void wvljkr(bool value)
		{
			base.wvljkr(value);
			for (int i = 0; i < emvobh.Count; i++)
			{
				((jbyzfr)emvobh[i]).wvljkr(value);
			}
		}

		/// <summary>
		/// Writes emvoba first, then the block's row, then each collected item.
		/// </summary>
		public override void yuldfs(Stream stream)
		{
			stream.Write(jbyzgb.emvoba, 0, jbyzgb.emvoba.Length);
			if (emvobi != null)
			{
				emvobi.yuldfs(stream);
			}
			IEnumerator enumerator = emvobh.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((jbyzfr)enumerator.Current).yuldfs(stream);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
	}
	internal sealed class jbyzge : jbyzft
	{
		public const int defaru = 1;

		public const int defarv = 3;

		public const int defarw = 0;

		public const int defarx = 2;

		private readonly int lineWidth;

		private readonly int lineStyle;

		public jbyzge(float width, int style)
		{
			// Math.Round uses banker's rounding, so a scaled width of 2.5 becomes 2.
			lineWidth = (int)Math.Round(width * jbzaiw.yyt(92));
			// Styles 0 and 1 are kept as given. Styles 2 and 3 map to jbzaiw.upnwfu values, and
			// any other value falls back to 0.
			switch (style)
			{
				case 0:
					lineStyle = 0;
					break;
				case 1:
					lineStyle = 1;
					break;
				case 2:
					lineStyle = jbzaiw.upnwfu(5);
					break;
				case 3:
					lineStyle = jbzaiw.upnwfu(6);
					break;
				default:
					lineStyle = 0;
					break;
			}
		}

		public override void yuldfs(Stream stream)
		{
			// Only lineStyle values 1, 2 and 3 write a prefix; any other value writes only the
			// width bytes that follow.
			switch (lineStyle)
			{
				case 1:
					stream.Write(jbyzdb.ybs("1 j\r\n"), 0, jbyzdb.ybs("1 j\r\n").Length);
					break;
				case 2:
					stream.Write(jbyzdb.ybs("2 j\r\n"), 0, jbyzdb.ybs("2 j\r\n").Length);
					break;
				case 3:
					stream.Write(jbyzdb.ybs(""), 0, jbyzdb.ybs("").Length);
					break;
			}
			// The fixed width bytes are always written, followed by the bytes wvljkp builds from
			// lineWidth.
			stream.Write(jbyzdb.ybs("1.5 w\r\n"), 0, jbyzdb.ybs("1.5 w\r\n").Length);
			stream.Write(wvljkp(lineWidth), 0, wvljkp(lineWidth).Length);
		}
	}
	internal sealed class jbyzgf : jbyzft
	{
		private readonly System.Collections.ArrayList styles;

		public jbyzgf()
		{
			styles = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Only jbyzge entries are copied; other items in the list are dropped.
		/// </summary>
		public jbyzgf(System.Collections.ArrayList items)
		{
			styles = new System.Collections.ArrayList();
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i] is jbyzge)
				{
					styles.Add(items[i]);
				}
			}
		}

		/// <summary>
		/// Each style is written in the order it was added.
		/// </summary>
		public override void yuldfs(Stream stream)
		{
			IEnumerator enumerator = styles.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					jbyzge style = (jbyzge)enumerator.Current;
					style.yuldfs(stream);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// Appends without a type check, after any styles copied by the constructor.
		/// </summary>
		public void clwdwi(jbyzge style)
		{
			styles.Add(style);
		}
	}
}
