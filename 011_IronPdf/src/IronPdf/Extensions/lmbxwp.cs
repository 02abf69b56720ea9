/*
 * Holds a read position over a byte-array slice, plus a one-byte carry and its flag, for a
 * decoder.
 */
using System;

namespace IronPdf.Extensions
{
	internal class lmbxwp : lmbxxy
	{
		private byte[] buffer;

		private int start;

		private int position;

		private int end;

		private bool hasPendingNibble;

		private byte pendingNibble;

		internal override int xtgehz
		{
			get
			{
				return position - start;
			}
		}

		internal override bool xtgeia
		{
			get
			{
				return position == end;
			}
		}

		internal override void uslswj()
		{
			// uslswj clears the carry and its flag together, so no byte from an earlier run leaks
			// into the next one.
			hasPendingNibble = lmbyhb.ykscjw(0) != 0;
			pendingNibble = (byte)lmbyhb.ykscjw(0);
		}

		internal override void uslswk(Array array, int index, int count)
		{
			// Throws InvalidCastException unless the array is a byte[].
			buffer = (byte[])(object)array;
			end = index + count;
			start = index;
			position = index;
		}
	}
}
