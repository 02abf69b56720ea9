/*
 * Builds a jagged array once through the supplied delegate and returns ranges of its rows.
 */
using System;

namespace IronPdf.Extensions
{
	internal class RowBlock<T>
	{
		internal delegate T[][] Allocator(int rowCount, int columnCount);

		private pwwazq owner = null;

		private T[][] rows;

		public pwwazq Owner
		{
			get
			{
				return owner;
			}
			set
			{
				owner = value;
			}
		}

		internal RowBlock(int rowCount, int columnCount, Allocator allocate)
		{
			owner = null;
			rows = allocate(rowCount, columnCount);
		}

		public T[][] GetRows(int start, int count)
		{
			int num = start + count;
			int num2 = rows.Length;
			// An overrunning range is reported to the owner if one is set; otherwise it throws.
			if (num > num2)
			{
				pwwazq pwwazq = owner;
				if (pwwazq != null)
				{
					owner.ajgrqx(pwwazw.lsteez);
				}
				else
				{
					throw new InvalidOperationException(pwweyr.bddbwd("", 62431));
				}
			}
			T[][] array = new T[count][];
			for (int i = 0; i < count; i++)
			{
				// Rows are shared references, so edits to a returned row change the block.
				array[i] = rows[start + i];
			}
			return array;
		}
	}
}
