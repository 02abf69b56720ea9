/*
 * Holds four integers whose setters never raise Changed, so callers must call RaiseChanged
 * themselves, and a jagged-array buffer, filled by a caller-supplied factory, that returns ranges
 * of its rows.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class NotifyingIntQuad
	{
		public event EventHandler Changed;

		int first;

		public int First { get{ return first; } set{ first = value; } }

		int second;

		public int Second { get{ return second; } set{ second = value; } }

		int third;

		public int Third { get{ return third; } set{ third = value; } }

		int fourth;

		public int Fourth { get{ return fourth; } set{ fourth = value; } }

		public void RaiseChanged()
		{
			var handler = this.Changed;
			if (handler != null)
			{
				handler(this, new EventArgs());
			}
		}
	}

	internal sealed class JaggedRowBuffer<T>
	{
		xmuuog owner;

		public xmuuog Owner { get{ return owner; } set{ owner = value; } }

		internal delegate T[][] RowsFactory(int rowCount, int columnCount);

		T[][] rows;

		internal JaggedRowBuffer(int rowCount, int columnCount, RowsFactory factory)
		{
			owner = null;
			rows = factory(rowCount, columnCount);
		}

		public T[][] TakeRows(int start, int count)
		{
			// A range past the end, such as start 8 and count 3 on 10 rows (8 + 3 = 11 > 10), goes
			// to the owner if one is set, and otherwise throws.
			if (start + count > rows.Length)
			{
				if (owner != null)
				{
					owner.jcctwm(xmuuom.CapacityExceeded);
				}
				else
				{
					throw new InvalidOperationException(xmuzql.dmgoay("", 61803));
				}
			}
			var result = new T[count][];
			for (int c = 0; c < count; c++)
			{
				// Only row references are copied, so the returned rows share their inner arrays
				// with the buffer.
				result[c] = rows[start + c];
			}
			return result;
		}
	}
}
