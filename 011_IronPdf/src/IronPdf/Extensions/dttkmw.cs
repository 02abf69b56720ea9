/*
 * Models a fixed-width row of column slots, where each slot holds a reserved flag and an optional
 * object that is either a dttkkn, which spans as many columns as its tubflj value, or a dttkna.
 * Adding a value first reserves its whole span through kglvkq(int, int), which undoes partial
 * reservations on conflict, and only then stores the object and advances the next-column cursor.
 * Removing a column rebuilds both arrays one shorter and shrinks spans that cross it. The static
 * codes 0, 1 and 2 classify a value as null, dttkkn or dttkna.
 */
using System;

namespace IronPdf.Extensions
{
	internal class dttkmw : dttjxm
	{
		public static int ydvayb;
		public static int ydvayc;
		public static int ydvayd;

		protected int ydvaye;
		/// <summary>
		/// Next column used by the one-argument add; it grows by each added value's width and is
		/// not lowered when a column is removed.
		/// </summary>
		protected int ydvayf;
		protected bool[] ydvayg;
		protected Object[] ydvayh;
		protected int ydvayi;

		internal dttkmw(int columns)
		{
			ydvaye = columns;

			ydvayg = new bool[columns];
			ydvayh = new Object[columns];
			ydvayf = 0;
		}
		public bool ytrrby(dttjxg listener)
		{
			try
			{
				// A dttked thrown by the listener is reported as false.
				return listener.sbubfq(this);
			}
			catch (dttked)
			{
				return false;
			}
		}
		public int ykbyyp
		{ get { return dttmln.egwpxv(85); }}

        public System.Collections.ArrayList ykbyyq
        { get { return new System.Collections.ArrayList(); } }

        public bool ytrrbz()
		{
			return true;
		}
		public bool ytrrca()
		{
			return false;
		}
		internal void kglvkq(int column)
		{
			if (column >= ydvaye || column < 0)
				throw new Exception(
					string.Concat(dttmlo.bbcvlm("", 58788), column)
				);
			// The count drops first so the rebuilt arrays are exactly one slot shorter.
			--ydvaye;

			bool[] reserved = new bool[ydvaye];
			Object[] cells = new Object[ydvaye];

		    for (int a = 0; a < column; ++a)
			{
				reserved[a] = ydvayg[a];

				cells[a] = ydvayh[a];
				// A span that starts left of the removed column and reaches past it loses one
				// column, e.g. start 1, width 3, removing column 2: 1 + 3 > 2, so the width
				// becomes 2.
				if (cells[a] is dttkkn && a + ((dttkkn)cells[a]).tubflj > column)
					((dttkkn)cells[a]).tubflj = ((dttkkn)ydvayh[a]).tubflj - 1;
			}
			for (int a = column; a < ydvaye; ++a)
			{
				reserved[a] = ydvayg[a + 1];
				cells[a] = ydvayh[a + 1];
			}
			// A multi-column value sitting on the removed column is kept at that index with its
			// width reduced, taking the place of the shifted-in neighbour.
			if (ydvayh[column] is dttkkn && ((dttkkn)ydvayh[column]).tubflj > 1)
			{
				cells[column] = ydvayh[column];
				((dttkkn)cells[column]).tubflj = ((dttkkn)cells[column]).tubflj - 1;
			}

			ydvayg = reserved;
			ydvayh = cells;
		}
		internal int kglvkq(Object value) => kglvkq(value,ydvayf);
		internal int kglvkq(Object value, int column)
		{
			if (value == null) throw new Exception(
				dttmlo.bbcvlm("", 61493)
			);

			if (column < 0 || column > ydvaye) throw new Exception(
				dttmlo.bbcvlm("", 62829)
			);

			if (!(GetKind(value) == ydvayc || GetKind(value) == ydvayd))
				throw new ArgumentException(
					dttmlo.bbcvlm("", 61539)
				);

			int d = (value is dttkkn) ? ((dttkkn)value).tubflj : 1;
			// Nothing is stored when any slot in the span is already reserved.
			if (!kglvkq(column, d))
				return -1;
			ydvayh[column] = value;
			ydvayf += d;
			return column;
		}
		internal void affc(Object value, int column)
		{
			bool b = ydvayg[column];
			// Storing null leaves the slot unreserved.
			if (b) throw new ArgumentException(
				dttmlo.bbcvlm("", 63316)
			);
			ydvayh[column] = value;

			if (value != null)
				ydvayg[column] = true;
		}
		internal bool afez(int column) => kglvkq(column,1);
		internal bool kglvkq(int column, int size)
		{
			if (column < 0 || column + size > ydvaye)
				throw new Exception(dttmlo.bbcvlm("", 59941));
	        int b=column;
	        for (; b < column + size; ++b)
            {
                bool c = ydvayg[b];
                if (c)
                {

                    // Clears only the flags set by this call, e.g. column 2, size 3 with slot 4
                    // taken clears slots 3 and 2.
                    for (int d = b - 1; d >= column; --d)
                        ydvayg[d] = false;
                    return false;
                }
                ydvayg[b] = true;
            }
            return true;
		}
		internal bool kglvkr(int column) => ydvayg[column];
		private int GetSlotKind(int column)
		{
			if (ydvayh[column] == null)
				return ydvayb;
			else if (ydvayh[column] is dttkkn)
				return ydvayc;
			else if (ydvayh[column] is dttkna)
				return ydvayd;

			return -1;
		}
		private int GetKind(object value)
		{
		    if (value == null)
				return ydvayb;
			else if (value is dttkkn)
				return ydvayc;
			else if (value is dttkna)
				return ydvayd;

			return -1;
		}
		public object affb(int column)
		{
			if (column < 0 || column > ydvaye)
				throw new Exception(
					string.Concat(
						new object[]
						{
							dttmlo.bbcvlm("", 58660),
							column,
							dttmlo.bbcvlm("", 63141),
							ydvaye
						}));
			return ydvayh[column];
		}
		/// <summary>
		/// True when no cell holds an object, including when there are zero columns.
		/// </summary>
		public bool kglvkq()
		{
		    for (int a=0; a < ydvaye; ++a)
			{
				object obj = ydvayh[a];
				if (obj == null) continue;
				return false;
			}
			return true;
		}
		public int xslmyd
		{ get { return ydvaye; }}
		public int xslmye
		{
			get { return ydvayi; }
			set { ydvayi = value; }
		}

		static dttkmw()
		{
			ydvayb = 0;
			ydvayc = 1;
			ydvayd = 2;
		}

		public override string ToString()
		{
			return base.ToString();
		}
	}
}
