/*
 * Keeps a matrix code's text, encoding, rows and columns, and caches a built image in matrixImage.
 * Each public setter clears that cache, so any change forces it to be built again. Subclasses
 * supply Render, which draws with a given brush at a position.
 */
using PdfSharp.Drawing;
using System.Text;

namespace IronPdf.Extensions
{
	internal abstract class MatrixCode : nexaxt
	{
		private int columns;

		private string encoding;

		private nexawl matrixImage;

		private int rows;

		public int Columns
		{
			get
			{
				return columns;
			}
			set
			{
				columns = value;
				matrixImage = null;
			}
		}

		public int Rows
		{
			get
			{
				return rows;
			}
			set
			{
				rows = value;
				matrixImage = null;
			}
		}

		public string Encoding
		{
			get
			{
				return encoding;
			}
			set
			{
				encoding = value;
				matrixImage = null;
			}
		}

		public string Text
		{
			get
			{
				return base.ldsxiu;
			}
			set
			{
				base.ldsxiu = value;
				matrixImage = null;
			}
		}

		internal nexawl MatrixImage
		{
			get
			{
				return matrixImage;
			}
			set
			{
				matrixImage = value;
			}
		}

		public MatrixCode(string text, string encoding, int rows, int columns, XSize size)
			: base(text, size, (nexaxy)nexayw.uugero(0))
		{
			this.encoding = encoding;
			// A null or empty encoding becomes a string of one repeated filler character for each
			// character of Text.
			if (string.IsNullOrEmpty(this.encoding))
			{
				this.encoding = new string((char)nexayw.uugero(144), Text.Length);
			}
			// Rows and columns are stored so that rows never exceeds columns, e.g. rows 20 and
			// columns 10 become rows 10 and columns 20.
			if (columns < rows)
			{
				this.rows = columns;
				this.columns = rows;
			}
			else
			{
				this.columns = columns;
				this.rows = rows;
			}
			Text = text;
		}

		/// <summary>
		/// The empty override makes the base's call with the text do nothing for matrix codes.
		/// </summary>
		protected override void minryq(string text)
		{
		}

		protected internal abstract void Render(nexawf graphics, nexavq brush, XPoint position);
	}
}
