/*
 * Keeps rows built once by the factory at construction; GetRows returns a new outer array whose
 * entries point at the stored row arrays, not copies.
 */
using System;

namespace IronPdf.Extensions
{
	internal class RowBlock<T>
	{
		internal RowBlock(int start, int count, RowBlock<T>.RowFactory factory)
		{
			this.reporter = null;
			this.rows = factory(start, count);
		}
		public newwzw Reporter
		{
			get
			{
				return this.reporter;
			}
			set
			{
				this.reporter = value;
			}
		}
		public T[][] GetRows(int start, int count)
		{
			int num = start + count;
			int num2 = this.rows.Length;
			// Past the end, a missing reporter throws; a set reporter is notified and copying
			// continues.
			if (num > num2)
			{
				newwzw currentReporter = this.reporter;
				if (currentReporter == null)
				{
					throw new InvalidOperationException(nexayx.ecopfq("", 60323));
				}
				this.reporter.xkscvb((newxac)nexayw.uugero(74));
			}
			T[][] array = new T[count][];
			int num3 = nexayw.uugero(0);
			while (num3 < count)
			{
				array[num3] = this.rows[start + num3];
				num3 += nexayw.uugero(2);
			}
			return array;
		}
		private newwzw reporter;
		private T[][] rows;

		internal delegate T[][] RowFactory(int start, int length);
	}
}
