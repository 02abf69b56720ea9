/*
 * Static array helpers: copying typed arrays into byte buffers, remapping bytes in place through a
 * lookup table, narrowing or widening integer arrays, and routing one value to a width-specific
 * handler. The count-only overloads start at element zero and forward to the overloads that take
 * an index. The class also implements IDisposable and has a private node type.
 */
using System;

namespace IronPdf.Extensions
{
	internal partial class lmbqph : IDisposable
	{
		/// <summary>
		/// Holds an lmbqpi value and a reference to another node of the same type, so nodes can be
		/// chained.
		/// </summary>
		private class wcjsdx
		{
			public lmbqpi ohnvbl;
			
			public lmbqph.wcjsdx ohnvbk;
		}
		
		/// <summary>
		/// Index and count are in elements and are scaled to bytes by the ykscjw factor. Offset is
		/// already a byte position in destination.
		/// </summary>
		public static void ojflef(long[] source, int index, int count, byte[] destination, int offset)
		{
			Buffer.BlockCopy(source, index * lmbyhb.ykscjw(2), destination, offset, count * lmbyhb.ykscjw(2));
		}

		public static void ojfleg(int[] source, int index, int count, byte[] destination, int offset)
		{
			Buffer.BlockCopy(source, index * lmbyhb.ykscjw(8), destination, offset, count * lmbyhb.ykscjw(8));
		}

		public static void ojflei(short[] source, int index, int count, byte[] destination, int offset)
		{
			Buffer.BlockCopy(source, index * lmbyhb.ykscjw(7), destination, offset, count * lmbyhb.ykscjw(7));
		}

		/// <summary>
		/// Works from element zero, with the indexed overload doing the work.
		/// </summary>
		public static void ojfldq(short[] values, int count)
		{
			lmbqph.ojfldr(values, lmbyhb.ykscjw(0), count);
		}

		public static void ojflds(byte[] values, int count)
		{
			lmbqph.ojfldt(values, lmbyhb.ykscjw(0), count);
		}

		public static void ojflea(byte[] values, int count)
		{
			lmbqph.ojfleb(values, lmbyhb.ykscjw(0), count);
		}

		/// <summary>
		/// Replaces each byte with its entry in jjauff. Each byte is used directly as the table
		/// index, so the table needs an entry for every byte value.
		/// </summary>
		public static void ojfleb(byte[] values, int index, int count)
		{
			// Unrolled loop: while more than one block remains, it maps a whole block per pass.
			// The leftover bytes are mapped one at a time below.
			while (count > lmbyhb.ykscjw(2))
			{
				values[index] = lmbqph.jjauff[(int)values[index]];
				values[index + lmbyhb.ykscjw(1)] = lmbqph.jjauff[(int)values[index + lmbyhb.ykscjw(1)]];
				values[index + lmbyhb.ykscjw(7)] = lmbqph.jjauff[(int)values[index + lmbyhb.ykscjw(7)]];
				values[index + lmbyhb.ykscjw(18)] = lmbqph.jjauff[(int)values[index + lmbyhb.ykscjw(18)]];
				values[index + lmbyhb.ykscjw(8)] = lmbqph.jjauff[(int)values[index + lmbyhb.ykscjw(8)]];
				values[index + lmbyhb.ykscjw(30)] = lmbqph.jjauff[(int)values[index + lmbyhb.ykscjw(30)]];
				values[index + lmbyhb.ykscjw(32)] = lmbqph.jjauff[(int)values[index + lmbyhb.ykscjw(32)]];
				values[index + lmbyhb.ykscjw(31)] = lmbqph.jjauff[(int)values[index + lmbyhb.ykscjw(31)]];
				index += lmbyhb.ykscjw(2);
				count -= lmbyhb.ykscjw(2);
			}
			while (count-- > lmbyhb.ykscjw(0))
			{
				values[index] = lmbqph.jjauff[(int)values[index]];
				index += lmbyhb.ykscjw(1);
			}
		}

		public static void ojfldu(int[] values, int count)
		{
			lmbqph.ojfldw(values, lmbyhb.ykscjw(0), count);
		}

		public static void ojfldv(long[] values, int count)
		{
			lmbqph.ojfldx(values, lmbyhb.ykscjw(0), count);
		}

		public static void ojfldy(double[] values, int count)
		{
			lmbqph.ojfldz(values, lmbyhb.ykscjw(0), count);
		}

		/// <summary>
		/// Returns the stored table array itself, not a copy.
		/// </summary>
		public static byte[] ojflec(bool forward)
		{
			if (!forward)
			{
				return lmbqph.jjaufg;
			}
			return lmbqph.jjauff;
		}

		private static long[] ojflej(int[] values)
		{
			long[] array = new long[values.Length];
			for (int i = lmbyhb.ykscjw(0); i < values.Length; i += lmbyhb.ykscjw(1))
			{
				// Casting through uint zero-extends, so -1 becomes 4294967295.
				array[i] = (long)(uint)values[i];
			}
			return array;
		}

		private static uint[] ojflek(ulong[] values)
		{
			uint[] array = new uint[values.Length];
			for (int i = lmbyhb.ykscjw(0); i < values.Length; i += lmbyhb.ykscjw(1))
			{
				array[i] = (uint)values[i];
			}
			return array;
		}

		private static int[] ojflel(long[] values)
		{
			int[] array = new int[values.Length];
			for (int i = lmbyhb.ykscjw(0); i < values.Length; i += lmbyhb.ykscjw(1))
			{
				// Only the low 32 bits are kept, so 0x100000001 becomes 1.
				array[i] = (int)values[i];
			}
			return array;
		}

		private static void ojfldo(ref ulong value, bool isLong, bool isShort)
		{
			// isLong is checked first, so it wins when both flags are set.
			if (isLong)
			{
				lmbqph.ojfldn(ref value);
				return;
			}
			if (isShort)
			{
				short shortValue = (short)value;
				lmbqph.ojfldl(ref shortValue);
				// Casting the short back sign-extends, so -1 becomes 0xFFFFFFFFFFFFFFFF.
				value = (ulong)shortValue;
				return;
			}
			int intValue = (int)value;
			lmbqph.ojfldm(ref intValue);
			value = (ulong)intValue;
		}
	}
}
