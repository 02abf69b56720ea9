/*
 * Keeps a fixed-length row of object slots, each with a reserved flag, and places oqlfqn or oqlfsh
 * items in it. An oqlfqn covers as many consecutive slots as its cuvupi value, and any other
 * accepted item covers oqlkwl.mkhgyn(1) slots. Placement goes through isonqf(int,int), which
 * either marks the whole span or undoes its own marks and fails. auxw deletes one slot, moves
 * later slots down and shortens the oqlfqn spans that crossed it.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class oqlfsc : oqlfrd
	{
		public static int mvmyii;

		public static int mvmyij;

		public static int mvmyik;

		/// <summary>
		/// Parallel to reserved: both arrays are built with count entries, and auxw replaces both
		/// together, so an index names the same slot in each.
		/// </summary>
		protected object[] items;

		protected int count;

		/// <summary>
		/// Cursor for isonqg(object). Each successful isonqf(object,int) call advances it by the
		/// item's span, even when the caller gave its own index, and auxw leaves it unchanged.
		/// </summary>
		protected int nextIndex;

		protected int userValue;

		protected bool[] reserved;

		internal oqlfsc(int size)
		{
			count = size;
			nextIndex = oqlkwl.mkhgyn(0);
			reserved = new bool[size];
			items = new object[size];
		}

		private int GetKind(int index)
		{
			object obj = items[index];
			if (obj == null)
			{
				return mvmyij;
			}
			if (items[index] is oqlfqn)
			{
				return mvmyii;
			}
			if (items[index] is oqlfsh)
			{
				return mvmyik;
			}
			return -1;
		}

		private int GetKind(object item)
		{
			if (item == null)
			{
				return mvmyij;
			}
			if (item is oqlfqn)
			{
				return mvmyii;
			}
			if (item is oqlfsh)
			{
				return mvmyik;
			}
			return -1;
		}

		internal int isonqg(object item)
		{
			return isonqf(item, nextIndex);
		}

		internal int isonqf(object item, int index)
		{
			if (item == null)
			{
				throw new Exception(oqlkwk.mkhgyn(257827));
			}
			if (index < oqlkwl.mkhgyn(0) || index > count)
			{
				throw new Exception(oqlkwk.mkhgyn(257803));
			}
			// GetKind returns -1 for any other type, so only oqlfqn and oqlfsh items get past this
			// check.
			if (GetKind(item) != mvmyii && GetKind(item) != mvmyik)
			{
				throw new ArgumentException(oqlkwk.mkhgyn(257893));
			}
			int num = ((item is oqlfqn) ? ((oqlfqn)item).cuvupi : oqlkwl.mkhgyn(1));
			// On a clash with a reserved slot, the call returns -1, and items and the flags stay
			// as they were. On success, the item is stored only at its first slot.
			if (!isonqf(index, num))
			{
				return -1;
			}
			items[index] = item;
			nextIndex += num;
			return index;
		}

		internal void auxw(int index)
		{
			if (index >= count || index < oqlkwl.mkhgyn(0))
			{
				throw new Exception(string.Format(oqlkwk.mkhgyn(257858), index));
			}
			count -= oqlkwl.mkhgyn(1);
			bool[] array = new bool[count];
			object[] array2 = new object[count];
			int i;
			for (i = oqlkwl.mkhgyn(0); i < index; i += oqlkwl.mkhgyn(1))
			{
				array[i] = reserved[i];
				array2[i] = items[i];
				// An oqlfqn that starts before the removed slot and reaches past it loses one slot
				// of span, because the removed slot lay inside it.
				if (array2[i] is oqlfqn && i + ((oqlfqn)array2[i]).cuvupi > index)
				{
					((oqlfqn)array2[i]).cuvupi = ((oqlfqn)items[i]).cuvupi - oqlkwl.mkhgyn(1);
				}
			}
			for (i = index; i < count; i += oqlkwl.mkhgyn(1))
			{
				array[i] = reserved[i + oqlkwl.mkhgyn(1)];
				array2[i] = items[i + oqlkwl.mkhgyn(1)];
			}
			// If the removed slot held an oqlfqn longer than one slot, that item is kept at index
			// with its span cut by one.
			if (items[index] is oqlfqn && ((oqlfqn)items[index]).cuvupi > oqlkwl.mkhgyn(1))
			{
				array2[index] = items[index];
				((oqlfqn)array2[index]).cuvupi = ((oqlfqn)array2[index]).cuvupi - oqlkwl.mkhgyn(1);
			}
			reserved = array;
			items = array2;
		}

		internal bool auxx(int index)
		{
			// There is no range check here, so an index outside the array throws the array's own
			// exception.
			return reserved[index];
		}

		internal bool isonqg(int index)
		{
			return isonqf(index, oqlkwl.mkhgyn(1));
		}

		/// <summary>
		/// Claims the slots from start to start + length one by one. At the first slot already
		/// marked, it clears the flags it set, from the slot before it back to start, and returns false.
		/// </summary>
		internal bool isonqf(int start, int length)
		{
			// The whole range is checked before any flag changes, so an oversized request throws
			// instead of returning false.
			if (start < oqlkwl.mkhgyn(0) || start + length > count)
			{
				throw new Exception(oqlkwk.mkhgyn(257955));
			}
			for (int j = start; j < start + length; j += oqlkwl.mkhgyn(1))
			{
				if (!reserved[j])
				{
					reserved[j] = oqlkwl.mkhgyn(1) != 0;
					continue;
				}
				for (int num = j - oqlkwl.mkhgyn(1); num >= start; num -= oqlkwl.mkhgyn(1))
				{
					reserved[num] = oqlkwl.mkhgyn(0) != 0;
				}
				return oqlkwl.mkhgyn(0) != 0;
			}
			return oqlkwl.mkhgyn(1) != 0;
		}

		internal void auxz(object item, int index)
		{
			// The span check is skipped here. Only an already reserved slot is refused, and a null
			// item is stored without setting the flag.
			if (reserved[index])
			{
				throw new ArgumentException(oqlkwk.mkhgyn(257923));
			}
			items[index] = item;
			if (item != null)
			{
				reserved[index] = oqlkwl.mkhgyn(1) != 0;
			}
		}

		public object auxy(int index)
		{
			if (index < oqlkwl.mkhgyn(0) || index >= count)
			{
				throw new Exception(string.Format(oqlkwk.mkhgyn(258015), index, count));
			}
			return items[index];
		}

		public bool wtbntm()
		{
			return oqlkwl.mkhgyn(1) != 0;
		}

		public bool isonqf()
		{
			// True when no slot holds an object, including when count is zero. Reserved flags are
			// not consulted.
			for (int i = oqlkwl.mkhgyn(0); i < count; i += oqlkwl.mkhgyn(1))
			{
				if (items[i] != null)
				{
					return oqlkwl.mkhgyn(0) != 0;
				}
			}
			return oqlkwl.mkhgyn(1) != 0;
		}

		public bool wtbntn()
		{
			return oqlkwl.mkhgyn(0) != 0;
		}

		public bool wtbntl(oqlfre alwc)
		{
			try
			{
				// An oqlfqs from Add becomes a false result. Other exceptions pass through.
				return alwc.Add(this);
			}
			catch (oqlfqs)
			{
				return oqlkwl.mkhgyn(0) != 0;
			}
		}

		/// <summary>
		/// A new empty list is built on each read, so anything added to it is not kept.
		/// </summary>
		public ArrayList wyhbpb => new ArrayList();

		public int wwfkdu => count;

		public int wwfkdv
		{
			get
			{
				return userValue;
			}
			set
			{
				userValue = value;
			}
		}

		public int yaogdw => oqlkwl.mkhgyn(81);

		/// <summary>
		/// GetKind relies on these three codes being distinct from each other and from -1.
		/// </summary>
		static oqlfsc()
		{
			mvmyii = oqlkwl.mkhgyn(1);
			mvmyij = oqlkwl.mkhgyn(0);
			mvmyik = oqlkwl.mkhgyn(2);
		}
	}
}
