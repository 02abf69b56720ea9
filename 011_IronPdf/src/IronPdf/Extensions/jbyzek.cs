/*
 * Tracks a row of column slots, each with an element and a taken flag; a jbyzcv element can
 * reserve several adjacent slots through its ovgdgr span. Elements go at an explicit index or at
 * nextIndex, which advances by each placed span. Placement reserves slots first and stores nothing
 * on a conflict, while removing a column rebuilds both arrays.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
	internal sealed class jbyzek : jbyzdl
	{
		public static int eilajm;

		public static int eilajn;

		public static int eilajo;

		protected object[] slots;

		protected int size;

		protected int nextIndex;

		protected int option;

		protected bool[] taken;

		internal jbyzek(int columnCount)
		{
			size = columnCount;
			taken = new bool[columnCount];
			nextIndex = jbzaiw.upnwfu(0);
			slots = new object[columnCount];
		}

		/// <summary>
		/// Classifies a slot as empty, jbyzcv or jbyzep via the static kind codes, or -1 otherwise;
		/// the overload below tests a candidate element the same way.
		/// </summary>
		private int GetKind(int index)
		{
			if (slots[index] == null)
			{
				return eilajn;
			}
			if (slots[index] is jbyzcv)
			{
				return eilajm;
			}
			if (slots[index] is jbyzep)
			{
				return eilajo;
			}
			return -1;
		}

		private int GetKind(object element)
		{
			if (element == null)
			{
				return eilajn;
			}
			if (element is jbyzcv)
			{
				return eilajm;
			}
			if (element is jbyzep)
			{
				return eilajo;
			}
			return -1;
		}

		internal int igqkrn(object element)
		{
			return igqkrm(element, nextIndex);
		}

		/// <summary>
		/// A conflict returns -1 and leaves slots and nextIndex untouched; e.g. a jbyzcv with
		/// ovgdgr 3 placed at index 2 reserves slots 2 to 4 and moves nextIndex on by 3.
		/// </summary>
		internal int igqkrm(object element, int index)
		{
			if (element == null)
			{
				throw new Exception(jbzaiz.upnwfu("", 59454));
			}
			if (index < jbzaiw.upnwfu(0) || index > size)
			{
				throw new Exception(jbzaiz.upnwfu("", 62278));
			}
			if (GetKind(element) != eilajm && GetKind(element) != eilajo)
			{
				throw new ArgumentException(jbzaiz.upnwfu("", 58209));
			}
			int span = (element is jbyzcv) ? ((jbyzcv)element).ovgdgr : jbzaiw.upnwfu(1);
			if (!igqkrm(index, span))
			{
				return -1;
			}
			slots[index] = element;
			nextIndex += span;
			return index;
		}

		/// <summary>
		/// Entries before the column are copied as they are and later ones move down; a jbyzcv
		/// starting earlier whose span reaches past the column gets a smaller ovgdgr.
		/// </summary>
		internal void yce(int column)
		{
			if (column >= size || column < jbzaiw.upnwfu(0))
			{
				throw new Exception(string.Format(jbzaiz.upnwfu("", 62124), column));
			}
			size -= jbzaiw.upnwfu(1);
			bool[] array = new bool[size];
			object[] array2 = new object[size];
			for (int i = 0; i < column; i++)
			{
				array[i] = taken[i];
				array2[i] = slots[i];
				if (array2[i] is jbyzcv && i + ((jbyzcv)array2[i]).ovgdgr > column)
				{
					((jbyzcv)array2[i]).ovgdgr = ((jbyzcv)slots[i]).ovgdgr - jbzaiw.upnwfu(1);
				}
			}
			for (int j = column; j < size; j++)
			{
				array[j] = taken[j + jbzaiw.upnwfu(1)];
				array2[j] = slots[j + jbzaiw.upnwfu(1)];
			}
			// A multi-slot jbyzcv at the removed column keeps that position with a shorter span
			// instead of being replaced by its neighbour.
			if (slots[column] is jbyzcv && ((jbyzcv)slots[column]).ovgdgr > jbzaiw.upnwfu(1))
			{
				array2[column] = slots[column];
				((jbyzcv)array2[column]).ovgdgr = ((jbyzcv)array2[column]).ovgdgr - jbzaiw.upnwfu(1);
			}
			taken = array;
			slots = array2;
		}

		internal bool ycf(int column)
		{
			return taken[column];
		}

		internal bool igqkrn(int column)
		{
			return igqkrm(column, jbzaiw.upnwfu(1));
		}

		/// <summary>
		/// On meeting a slot already taken, it resets the flags set earlier in this call, so a
		/// failed reservation leaves no partial marks.
		/// </summary>
		internal bool igqkrm(int start, int count)
		{
			if (start < jbzaiw.upnwfu(0) || start + count > size)
			{
				throw new Exception(jbzaiz.upnwfu("", 58881));
			}
			for (int i = start; i < start + count; i++)
			{
				if (taken[i])
				{
					for (int num = i - 1; num >= start; num--)
					{
						taken[num] = jbzaiw.upnwfu(0) != 0;
					}
					return jbzaiw.upnwfu(0) != 0;
				}
				taken[i] = jbzaiw.upnwfu(1) != 0;
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		/// <summary>
		/// No span check is made here, and a null element leaves the taken flag unset.
		/// </summary>
		internal void ych(object element, int column)
		{
			if (taken[column])
			{
				throw new ArgumentException(jbzaiz.upnwfu("", 58402));
			}
			slots[column] = element;
			if (element != null)
			{
				taken[column] = jbzaiw.upnwfu(1) != 0;
			}
		}

		public object ycg(int column)
		{
			if (column < jbzaiw.upnwfu(0) || column >= size)
			{
				throw new Exception(string.Format(jbzaiz.upnwfu("", 61011), column, size));
			}
			return slots[column];
		}

		public bool vlcvvs()
		{
			return jbzaiw.upnwfu(1) != 0;
		}

		/// <summary>
		/// Checks only slot contents, not taken flags.
		/// </summary>
		public bool igqkrm()
		{
			for (int i = jbzaiw.upnwfu(0); i < size; i += jbzaiw.upnwfu(1))
			{
				if (slots[i] != null)
				{
					return jbzaiw.upnwfu(0) != 0;
				}
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		public bool welgvh()
		{
			return jbzaiw.upnwfu(0) != 0;
		}

		/// <summary>
		/// A jbyzda thrown by vmn is caught and returned as the jbzaiw.upnwfu(0) != 0 result.
		/// </summary>
		public bool welgvg(jbyzdm vmn)
		{
			try
			{
				return vmn.rfrhjv(this);
			}
			catch (jbyzda)
			{
				return jbzaiw.upnwfu(0) != 0;
			}
		}

		public ArrayList xjbniz => new ArrayList();

		public int tcigxp => size;

		public int tcigxq
		{
			get
			{
				return option;
			}
			set
			{
				option = value;
			}
		}

		public int ywpccu => jbzaiw.upnwfu(83);
	}
}
