/*
 * Wraps a jagged row buffer created once by a caller-supplied allocator. Access returns a new
 * array referencing a run of those rows, so writes to their elements go into the shared buffer.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class VirtualArray<T>
	{
		internal VirtualArray(int width, int height, VirtualArray<T>.Allocator allocator)
		{
			this.errorSink = null;
			this.buffer = allocator(width, height);
		}

		public ctcntt ErrorSink
		{
			get
			{
				return this.errorSink;
			}
			set
			{
				this.errorSink = value;
			}
		}

		public T[][] Access(int startRow, int rowCount)
		{
			int end = startRow + rowCount;
			int length = this.buffer.Length;
			// With a buffer of 10 rows, startRow 8 and rowCount 3 give an end of 11. That is
			// reported to ErrorSink when one is set, and thrown otherwise.
			if (end > length)
			{
				if (this.errorSink != null)
				{
					this.errorSink.wltymh(ctcntz.BadArrayAccess);
				}
				else
				{
					throw new InvalidOperationException(ctcrsw.rxbajm("", 59150));
				}
			}
			T[][] result = new T[rowCount][];
			for (int i = 0; i < rowCount; i++)
			{
				result[i] = this.buffer[startRow + i];
			}
			return result;
		}

		private ctcntt errorSink;

		private T[][] buffer;

		internal delegate T[][] Allocator(int width, int height);
	}
}
