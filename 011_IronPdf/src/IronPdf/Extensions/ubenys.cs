/*
 * Models one row of a grid: cells holds each element at its starting column, while reserved marks
 * every column the element spans, so AddElement and Reserve refuse overlaps. AddElement checks the
 * element kind through GetObjectId, reserves its span through Reserve and stores it only after
 * that succeeds, then advances currentColumn. DeleteColumn rebuilds both arrays one slot shorter
 * and trims the spans of cells that cross the removed column.
 */
using System;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Xsl;
namespace IronPdf.Extensions
{
	internal class ubenys:ubenxt
	{
		/// <summary>
		/// These are the kind codes that GetObjectId returns; both overloads give -1 for any other
		/// type, and AddElement rejects that.
		/// </summary>
		public static int CellId=ubepde.sqfaer(1);
		public static int NullId=ubepde.sqfaer(0);
		public static int TableId=ubepde.sqfaer(2);
		protected object[] cells;
		protected int columns;
		protected int currentColumn;
		protected int alignment;
		protected bool[] reserved;
		internal ubenys(int columnCount)
		{
			columns=columnCount;
			cells=new object[columnCount];
			reserved=new bool[columnCount];
			currentColumn=ubepde.sqfaer(0);
		}
		private int GetObjectId(int column)
		{
			object element=cells[column];
			if(element==null)
			{
				return ubenys.NullId;
			}
			if(element is ubenxd)
			{
				return ubenys.CellId;
			}
			if(element is ubenyx)
			{
				return ubenys.TableId;
			}
			return (-1);
		}
		private int GetObjectId(object element)
		{
			if(element==null)
			{
				return ubenys.NullId;
			}
			if(element is ubenxd)
			{
				return ubenys.CellId;
			}
			if(element is ubenyx)
			{
				return ubenys.TableId;
			}
			return (-1);
		}
		internal int AddElement(object element)
		{
			return this.AddElement(element,this.currentColumn);
		}
		internal int AddElement(object element,int column)
		{
			if(element==null)
			{
				throw new System.Exception("NullArgumentException in x_iterator.cs.x_x_addPrivitive()");
			}
			if(column<0||column>columns)
			{
				throw new System.Exception("IndexOutOfRangeException in x_iterator.cs.x_x_addPrivitive()");
			}
			if(this.GetObjectId(element)!=CellId&&this.GetObjectId(element)!=TableId)
			{
				throw new System.ArgumentException("UnknownXmlTypeException in x_iterator.cs.x_x_addPrivitive()");
			}
			// A ubenxd covers elykix columns, and a ubenyx covers ubepde.sqfaer(1) columns.
			int span=(element is ubenxd?((ubenxd)element).elykix:ubepde.sqfaer(1));
			if(this.Reserve(column,span))
			{
				cells[column]=element;
			}
			else
			{
				// When the reservation fails, cells and currentColumn stay unchanged and -1 is
				// returned.
				return -1;
			}
			// currentColumn grows by span even when a column was passed in, so the next
			// one-argument call starts from the old currentColumn plus span.
			currentColumn+=span;
			return column;
		}
		/// <summary>
		/// Every later cell and reservation moves one index left. A cell that starts earlier and
		/// spans past the removed column keeps its place, but its elykix is lowered by
		/// ubepde.sqfaer(1).
		/// </summary>
		internal void DeleteColumn(int column)
		{
			if(column<0||column>=columns)
			{
				throw new System.Exception("IndexOutOfRangeException in x_iterator.cs.yji()");
			}
			columns-=ubepde.sqfaer(1);
			bool[] newReserved=new bool[columns];
			object[] newCells=new object[columns];
			int i=ubepde.sqfaer(0);
			for(;i<column;i+=ubepde.sqfaer(1))
			{
				newReserved[i]=reserved[i];
				newCells[i]=cells[i];
				if(newCells[i] is ubenxd&&i+((ubenxd)newCells[i]).elykix>column)
				{
					((ubenxd)newCells[i]).elykix=((ubenxd)cells[i]).elykix-ubepde.sqfaer(1);
				}
			}
			int j=column;
			for(;j<columns;j+=ubepde.sqfaer(1))
			{
				newReserved[j]=reserved[j+ubepde.sqfaer(1)];
				newCells[j]=cells[j+ubepde.sqfaer(1)];
			}
			// A ubenxd that starts at the removed column and spans more than ubepde.sqfaer(1)
			// stays at that index with a shorter span, replacing the cell shifted in from its
			// right.
			if(cells[column] is ubenxd&&((ubenxd)cells[column]).elykix>ubepde.sqfaer(1))
			{
				newCells[column]=cells[column];
				((ubenxd)newCells[column]).elykix=((ubenxd)newCells[column]).elykix-ubepde.sqfaer(1);
			}
			reserved=newReserved;
			cells=newCells;
		}
		internal bool IsReserved(int column)
		{
			return reserved[column];
		}
		internal bool Reserve(int column)
		{
			return this.Reserve(column,ubepde.sqfaer(1));
		}
		/// <summary>
		/// Reservation is all-or-nothing. For example, Reserve(1,3) with column 2 already taken
		/// marks column 1, hits column 2, clears column 1 again and returns the failure value.
		/// </summary>
		internal bool Reserve(int column,int size)
		{
			if(column<ubepde.sqfaer(0)||column+size>columns)
			{
				throw new System.Exception("IndexOutOfRangeException in x_iterator.cs.dafqnw()");
			}
			int i;
			for(i=column;i<column+size;i+=ubepde.sqfaer(1))
			{
				if(reserved[i])
				{
					int j=i-ubepde.sqfaer(1);
					for(;j>=column;j-=ubepde.sqfaer(1))
					{
						reserved[j]=ubepde.sqfaer(0)!=0;
					}
					return ubepde.sqfaer(0)!=0;
				}
				else
				{
					reserved[i]=ubepde.sqfaer(1)!=0;
				}
			}
			return ubepde.sqfaer(1)!=0;
		}
		/// <summary>
		/// No span is reserved here: only this one column is marked, and only for a non-null
		/// element, so storing null leaves the column free.
		/// </summary>
		internal void SetElement(object element,int column)
		{
			if(reserved[column])
			{
				throw new System.ArgumentException("AttemptedOverwritePrimitiveException in x_Iterator.cs.yjl()");
			}
			cells[column]=element;
			if(element!=null)
			{
				reserved[column]=ubepde.sqfaer(1)!=0;
			}
		}
		public object yjk(int column)
		{
			if(column<ubepde.sqfaer(0)||column>columns)
			{
				throw new System.Exception("IndexOutOfRangeException in x_iterator.cs.yjk(index="+column+", length="+columns+")");
			}
			return cells[column];
		}
		public bool wgrgkb()
		{
			return ubepde.sqfaer(1)!=0;
		}
		/// <summary>
		/// The row counts as empty only when no cell is non-null; the scan stops at the first
		/// non-null cell.
		/// </summary>
		public bool dafqnw()
		{
			int i=ubepde.sqfaer(0);
			for(;i<columns;i+=ubepde.sqfaer(1))
			{
				if(cells[i]!=null)
				{
					return ubepde.sqfaer(0)!=0;
				}
			}
			return ubepde.sqfaer(1)!=0;
		}
		public bool yptgyl()
		{
			return ubepde.sqfaer(0)!=0;
		}
		/// <summary>
		/// An ubenxi thrown by the visitor becomes the ubepde.sqfaer(0) result instead of
		/// propagating.
		/// </summary>
		public bool xmareu(ubenxu visitor)
		{
			try
			{
				return visitor.yapcoo(this);
			}
			catch(ubenxi)
			{
				return ubepde.sqfaer(0)!=0;
			}
		}
		/// <summary>
		/// Each read returns a new empty list, so anything added to it is lost.
		/// </summary>
		public System.Collections.ArrayList xfbkhx
		{
			get
			{
				return new System.Collections.ArrayList();
			}
		}
		/// <summary>
		/// This value drops after each DeleteColumn.
		/// </summary>
		public int pqujtj
		{
			get
			{
				return columns;
			}
		}
		public int pqujtk
		{
			get
			{
				return alignment;
			}
			set
			{
				alignment=value;
			}
		}
		public int xxppre
		{
			get
			{
				return ubepde.sqfaer(84);
			}
		}
	}
}
