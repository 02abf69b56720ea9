/*
 * Keeps a fixed number of slots, each holding an object and a stored flag, where a ctcqms value
 * claims bcyrer consecutive slots. bdvpjd(object,int) first reserves the slot range with
 * bdvpjd(int,int) and then records the value at the range start. bdvpje(object) places at
 * nElements, the running total of claimed spans. ybu removes one slot and shrinks the spans that
 * covered it.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class ctcqoh : ctcqni
	{
		/// <summary>
		/// Type codes that getNType returns for ctcqms, null and ctcqom values; the static
		/// constructor sets them.
		/// </summary>
		public static int uvdapt;

		public static int uvdapu;

		public static int uvdapv;

		protected object[] values;

		protected int offset;

		protected int nElements;

		protected int tag;

		protected bool[] stored;

		static ctcqoh()
		{
			uvdapt = ctcrst.rxbajm(1);
			uvdapu = ctcrst.rxbajm(0);
			uvdapv = ctcrst.rxbajm(5);
		}

		internal ctcqoh(int mdt)
		{
			offset = mdt;
			stored = new bool[mdt];
			values = new object[mdt];
			nElements = ctcrst.rxbajm(0);
		}

		private int getNType(int index)
		{
			if (values[index] == null)
			{
				return uvdapu;
			}
			if (values[index] is ctcqms)
			{
				return uvdapt;
			}
			if (values[index] is ctcqom)
			{
				return uvdapv;
			}
			// A value that is not null, ctcqms or ctcqom yields -1, which matches none of the type
			// codes.
			return -1;
		}

		private int getNType(object o)
		{
			if (o == null)
			{
				return uvdapu;
			}
			if (o is ctcqms)
			{
				return uvdapt;
			}
			if (o is ctcqom)
			{
				return uvdapv;
			}
			return -1;
		}

		internal int bdvpje(object val)
		{
			// nElements grows by each placed value's span, so repeated calls lay values out back
			// to back.
			return bdvpjd(val, nElements);
		}

		internal int bdvpjd(object val, int index)
		{
			if (val == null)
			{
				throw new Exception("value cannot be null");
			}
			if (index < ctcrst.rxbajm(0) || index > offset)
			{
				throw new Exception("index is larger than the max index");
			}
			if (getNType(val) != uvdapt && getNType(val) != uvdapv)
			{
				throw new ArgumentException(ctcrsw.rxbajm("", 61301));
			}
			int span = (val is ctcqms) ? ((ctcqms)val).bcyrer : ctcrst.rxbajm(1);
			// Returns -1 without storing anything if a slot in the range is already stored.
			if (!bdvpjd(index, span))
			{
				return -1;
			}
			values[index] = val;
			nElements += span;
			return index;
		}

		internal void ybu(int index)
		{
			if (index >= offset || index < ctcrst.rxbajm(0))
			{
				throw new Exception(string.Format("Asked to remove data at index {0}, but that is outside the valid index range.", index));
			}
			offset -= ctcrst.rxbajm(1);
			bool[] array = new bool[offset];
			object[] array2 = new object[offset];
			for (int i = ctcrst.rxbajm(0); i < index; i += ctcrst.rxbajm(1))
			{
				array[i] = stored[i];
				array2[i] = values[i];
				// Entries before the removed slot whose span reaches past it lose one slot of
				// span.
				if (array2[i] is ctcqms && i + ((ctcqms)array2[i]).bcyrer > index)
				{
					((ctcqms)array2[i]).bcyrer = ((ctcqms)values[i]).bcyrer - ctcrst.rxbajm(1);
				}
			}
			for (int i = index; i < offset; i += ctcrst.rxbajm(1))
			{
				array[i] = stored[i + ctcrst.rxbajm(1)];
				array2[i] = values[i + ctcrst.rxbajm(1)];
			}
			// A removed multi-slot ctcqms stays at this index with a reduced span instead of being
			// replaced by the shifted next entry.
			if (values[index] is ctcqms && ((ctcqms)values[index]).bcyrer > ctcrst.rxbajm(1))
			{
				array2[index] = values[index];
				((ctcqms)array2[index]).bcyrer = ((ctcqms)array2[index]).bcyrer - ctcrst.rxbajm(1);
			}
			stored = array;
			values = array2;
		}

		internal bool ybv(int index)
		{
			return stored[index];
		}

		internal bool bdvpje(int index)
		{
			return bdvpjd(index, ctcrst.rxbajm(1));
		}

		internal bool bdvpjd(int start, int count)
		{
			if (start < ctcrst.rxbajm(0) || start + count > offset)
			{
				throw new Exception(ctcrsw.rxbajm("", 62749));
			}
			// On meeting a slot that is already stored, this clears only the slots this call
			// marked before it, so earlier reservations stay intact, and then reports failure.
			for (int i = start; i < start + count; i += ctcrst.rxbajm(1))
			{
				if (stored[i])
				{
					for (int j = i - ctcrst.rxbajm(1); j >= start; j -= ctcrst.rxbajm(1))
					{
						stored[j] = ctcrst.rxbajm(0) != 0;
					}
					return ctcrst.rxbajm(0) != 0;
				}
				stored[i] = ctcrst.rxbajm(1) != 0;
			}
			return ctcrst.rxbajm(1) != 0;
		}

		internal void ybx(object val, int index)
		{
			if (stored[index])
			{
				throw new ArgumentException(ctcrsw.rxbajm("", 59040));
			}
			// A null value leaves the stored flag unset, so the slot can still be reserved or
			// written later.
			values[index] = val;
			if (val != null)
			{
				stored[index] = ctcrst.rxbajm(1) != 0;
			}
		}

		public object ybw(int index)
		{
			if (index < ctcrst.rxbajm(0) || index >= offset)
			{
				throw new Exception(string.Format(ctcrsw.rxbajm("", 61849), index, offset));
			}
			return values[index];
		}

		public bool yexnwd()
		{
			return ctcrst.rxbajm(1) != 0;
		}

		/// <summary>
		/// Only the values are checked here, not the stored flags.
		/// </summary>
		public bool bdvpjd()
		{
			for (int i = ctcrst.rxbajm(0); i < offset; i += ctcrst.rxbajm(1))
			{
				if (values[i] != null)
				{
					return ctcrst.rxbajm(0) != 0;
				}
			}
			return ctcrst.rxbajm(1) != 0;
		}

		public bool yexnwe()
		{
			return ctcrst.rxbajm(0) != 0;
		}

		public bool yexnwb(ctcqnj vlz)
		{
			try
			{
				// A ctcqmx thrown by wjttks is caught and yields the ctcrst.rxbajm(0) != 0 result.
				return vlz.wjttks(this);
			}
			catch (ctcqmx)
			{
				return ctcrst.rxbajm(0) != 0;
			}
		}

		public ArrayList xdiqro
		{
			get
			{
				// Each read returns a new empty list.
				return new ArrayList();
			}
		}

		public int exhwmh
		{
			get
			{
				return offset;
			}
		}

		public int exhwmi
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}

		public int xigbxr
		{
			get
			{
				return ctcrst.rxbajm(83);
			}
		}
	}
}
