/*
 * Holds a fixed number of column slots for one row, each holding a dqutdn, a dqutfh or null, with
 * a parallel flag array marking which columns are taken. Add and AddAt place a value at the next
 * or a given column, reserving abrvdk columns for a dqutdn and one for a dqutfh. SetCell writes
 * straight into a free column. RemoveColumn shrinks both arrays by one and shortens any dqutdn
 * whose span covers the removed column.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class dqutfc : dquted
	{
		internal dqutfc(int columnCount)
		{
			this.columnCount = columnCount;
			this.cells = new object[columnCount];
			this.usedColumns = new bool[columnCount];
			this.nextColumn = 0;
		}

		/// <summary>
		/// Maps the stored cell to the static kind codes: null gives vatfut (0), dqutdn gives
		/// vatfus (1), dqutfh gives vatfuu (2), and anything else gives -1.
		/// </summary>
		private int GetCellKind(int column)
		{
			object cell = this.cells[column];
			if (cell == null)
			{
				return dqutfc.vatfut;
			}
			if (this.cells[column] is dqutdn)
			{
				return dqutfc.vatfus;
			}
			if (this.cells[column] is dqutfh)
			{
				return dqutfc.vatfuu;
			}
			return -1;
		}

		/// <summary>
		/// Applies the same mapping as GetCellKind to a value not yet stored; AddAt accepts only
		/// kinds 1 and 2.
		/// </summary>
		private int GetValueKind(object value)
		{
			object obj = value;
			if (obj == null)
			{
				return dqutfc.vatfut;
			}
			if (value is dqutdn)
			{
				return dqutfc.vatfus;
			}
			if (value is dqutfh)
			{
				return dqutfc.vatfuu;
			}
			return -1;
		}

		public System.Collections.ArrayList wtjaff
		{
			get
			{
				return new System.Collections.ArrayList();
			}
		}

		public int fmujdw
		{
			get
			{
				return this.columnCount;
			}
		}

		public int fmujdx
		{
			get
			{
				return this.marker;
			}
			set
			{
				this.marker = value;
			}
		}

		internal int Add(object value)
		{
			return this.AddAt(value, this.nextColumn);
		}

		internal int AddAt(object value, int column)
		{
			if (value == null)
			{
				throw new Exception("Expression can't be null");
			}
			if (column < 0 || column > this.columnCount)
			{
				throw new Exception("Out of range");
			}
			if (this.GetValueKind(value) != dqutfc.vatfus && this.GetValueKind(value) != dqutfc.vatfuu)
			{
				throw new ArgumentException("Unsupported value type");
			}
			// For example, a dqutdn with abrvdk 3 placed at column 2 reserves columns 2, 3 and 4.
			int span = ((value is dqutdn) ? ((dqutdn)value).abrvdk : 1);
			// On a clash, ReserveColumns undoes its own partial reservation, so a -1 return leaves
			// the cells and flags as they were.
			if (!this.ReserveColumns(column, span))
			{
				return -1;
			}
			this.cells[column] = value;
			// nextColumn moves by span, so the next cell starts after this one.
			this.nextColumn += span;
			return column;
		}

		internal void RemoveColumn(int column)
		{
			if (column >= this.columnCount || column < 0)
			{
				throw new Exception(string.Format("Column: {0} is out of range", column));
			}
			this.columnCount--;
			bool[] array = new bool[this.columnCount];
			object[] array2 = new object[this.columnCount];
			// Copies the columns before the removed one in place; a dqutdn whose span reaches past
			// the removed column loses one column, e.g. start 1 with abrvdk 3, removing column 2,
			// gives abrvdk 2.
			int num4 = 0;
			while (num4 < column)
			{
				array[num4] = this.usedColumns[num4];
				array2[num4] = this.cells[num4];
				if (array2[num4] is dqutdn && num4 + ((dqutdn)array2[num4]).abrvdk > column)
				{
					((dqutdn)array2[num4]).abrvdk = ((dqutdn)this.cells[num4]).abrvdk - 1;
				}
				num4++;
			}
			// Columns after the removed one shift left by one.
			int i = column;
			while (i < this.columnCount)
			{
				array[i] = this.usedColumns[i + 1];
				array2[i] = this.cells[i + 1];
				i++;
			}
			// Keeps a multi-column dqutdn that starts at the removed column at that index, with
			// its span cut by one.
			if (this.cells[column] is dqutdn && ((dqutdn)this.cells[column]).abrvdk > 1)
			{
				array2[column] = this.cells[column];
				((dqutdn)array2[column]).abrvdk = ((dqutdn)array2[column]).abrvdk - 1;
			}
			this.usedColumns = array;
			this.cells = array2;
		}

		internal bool IsColumnUsed(int column)
		{
			return this.usedColumns[column];
		}

		internal bool ReserveColumn(int column)
		{
			return this.ReserveColumns(column, 1);
		}

		/// <summary>
		/// Marks columns left to right; on meeting one already used, it clears those marked in this
		/// call and returns false.
		/// </summary>
		internal bool ReserveColumns(int start, int length)
		{
			if (start < 0 || start + length > this.columnCount)
			{
				throw new Exception("Overflow column index");
			}
			int num5 = start;
			while (num5 < start + length)
			{
				if (this.usedColumns[num5])
				{
					int num6 = num5 - 1;
					while (num6 >= start)
					{
						this.usedColumns[num6] = false;
						num6--;
					}
					return false;
				}
				this.usedColumns[num5] = true;
				num5++;
			}
			return true;
		}

		/// <summary>
		/// A null value clears the cell without marking the column used.
		/// </summary>
		internal void SetCell(object value, int column)
		{
			if (this.usedColumns[column])
			{
				throw new ArgumentException("This column is used for internal calculations. Could not write to this column");
			}
			this.cells[column] = value;
			if (value != null)
			{
				this.usedColumns[column] = true;
			}
		}

		public object qcvjri(int column)
		{
			if (column < 0 || column >= this.columnCount)
			{
				throw new Exception(string.Format("Column index {0} is out of range. Column count is {1}", column, this.columnCount));
			}
			return this.cells[column];
		}

		public bool yvvonx()
		{
			return true;
		}

		public bool qcvjrj()
		{
			for (int i = 0; i < this.columnCount; i++)
			{
				if (this.cells[i] != null)
				{
					return false;
				}
			}
			return true;
		}

		public bool yvvony()
		{
			return false;
		}

		/// <summary>
		/// A dqutds thrown by the visitor becomes false; other exceptions propagate.
		/// </summary>
		public bool yvvonw(dqutee visitor)
		{
			bool result;
			try
			{
				result = visitor.wwfgxv(this);
			}
			catch (dqutds)
			{
				result = false;
			}
			return result;
		}

		public int xsfxpk
		{
			get
			{
				return 84;
			}
		}

		static dqutfc()
		{
			dqutfc.vatfus = 1;
			dqutfc.vatfut = 0;
			dqutfc.vatfuu = 2;
		}

		public static int vatfus;

		public static int vatfut;

		public static int vatfuu;

		protected object[] cells;

		protected int columnCount;

		protected int nextColumn;

		protected int marker;

		protected bool[] usedColumns;
	}
}
