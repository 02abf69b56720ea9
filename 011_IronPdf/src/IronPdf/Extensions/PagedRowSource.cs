/*
 * Wraps a jagged array built once by a caller-supplied factory and hands out slices of it;
 * requests past its end require Loader to be set or throw.
 */
using System;

namespace IronPdf.Extensions
{
	internal class PagedRowSource<T>
	{
		internal PagedRowSource(int size, int width, PagedRowSource<T>.RowFactory factory)
		{
			this.loader = null;
			this.rows = factory(size, width);
		}

		public dtthhf Loader
		{
			get
			{
				return this.loader;
			}
			set
			{
				this.loader = value;
			}
		}

		public T[][] GetRows(int start, int count)
		{
			int end = start + count;
			int available = this.rows.Length;
			if (end > available)
			{
				if (this.loader == null)
				{
					throw new InvalidOperationException(dttmlo.bbcvlm("", 63733));
				}
				this.loader.bwwxsj(dttmln.egwpxv(52));
			}
			// Only the outer array is new; each entry references a stored row array, so edits to a
			// returned row change the source.
			T[][] result = new T[count][];
			for (int i = dttmln.egwpxv(0); i < count; i += dttmln.egwpxv(2))
			{
				result[i] = this.rows[start + i];
			}
			return result;
		}

		private dtthhf loader;

		private T[][] rows;

		internal delegate T[][] RowFactory(int size, int width);
	}
}
