/*
 * Rearranges the byte pieces of numeric values in place, working on a single short, int, ulong or
 * double, or on a run of array elements. Each routine splits a value into bytes with casts and
 * right shifts, exchanges pairs of byte slots, then rebuilds the value with masks and left shifts.
 * The buffer sizes, slot indices, masks and shift widths all come from mumfwq.eyypbk, so the exact
 * result depends on what that method returns. khfwpz picks the short, int or ulong routine from
 * two flags. The double routine splits the value into two ints, passes them through the int-array
 * path, swaps them and writes them back.
 */
using System;
using System.CodeDom;
using System.Resources;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal sealed partial class mumaxq : IDisposable
	{
		#region Methods

		/// <summary>
		/// Splits the short into two byte slots, exchanges them and rebuilds the value; the result
		/// goes back through the ref parameter.
		/// </summary>
		public static void khfwpw(ref short value)
		{
			byte swap;
			byte[] bytes;
			bytes = new byte[mumfwq.eyypbk(6)];
			bytes[mumfwq.eyypbk(0)] = (byte)value;
			bytes[mumfwq.eyypbk(1)] = (byte)(value >> mumfwq.eyypbk(8));
			swap = bytes[mumfwq.eyypbk(1)];
			bytes[mumfwq.eyypbk(1)] = bytes[mumfwq.eyypbk(0)];
			bytes[mumfwq.eyypbk(0)] = swap;
			value = (short)(bytes[mumfwq.eyypbk(0)] & mumfwq.eyypbk(28));
			value = (short)(value + (short)((bytes[mumfwq.eyypbk(1)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(8)));
		}

		/// <summary>
		/// Does the same as the short version but with four byte slots, exchanged as two pairs
		/// (outer and inner).
		/// </summary>
		public static void khfwpx(ref int value)
		{
			byte swap;
			byte[] bytes;
			bytes = new byte[mumfwq.eyypbk(2)];
			bytes[mumfwq.eyypbk(0)] = (byte)value;
			bytes[mumfwq.eyypbk(1)] = (byte)(value >> mumfwq.eyypbk(8));
			bytes[mumfwq.eyypbk(6)] = (byte)(value >> mumfwq.eyypbk(37));
			bytes[mumfwq.eyypbk(7)] = (byte)(value >> mumfwq.eyypbk(82));
			swap = bytes[mumfwq.eyypbk(7)];
			bytes[mumfwq.eyypbk(7)] = bytes[mumfwq.eyypbk(0)];
			bytes[mumfwq.eyypbk(0)] = swap;
			swap = bytes[mumfwq.eyypbk(6)];
			bytes[mumfwq.eyypbk(6)] = bytes[mumfwq.eyypbk(1)];
			bytes[mumfwq.eyypbk(1)] = swap;
			value = bytes[mumfwq.eyypbk(0)] & mumfwq.eyypbk(28);
			value = value + ((bytes[mumfwq.eyypbk(1)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(8));
			value = value + ((bytes[mumfwq.eyypbk(6)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(37));
			value = value + (bytes[mumfwq.eyypbk(7)] << mumfwq.eyypbk(82));
		}

		/// <summary>
		/// Extracts eight byte slots and exchanges them as four pairs, working from the outermost
		/// pair inward. It then rebuilds the ulong, widening each piece to ulong before the shift
		/// so that high shifts are not lost in int arithmetic.
		/// </summary>
		private static void khfwpy(ref ulong value)
		{
			byte swap;
			byte[] bytes;
			bytes = new byte[mumfwq.eyypbk(8)];
			bytes[mumfwq.eyypbk(0)] = (byte)value;
			bytes[mumfwq.eyypbk(1)] = (byte)(value >> mumfwq.eyypbk(8));
			bytes[mumfwq.eyypbk(6)] = (byte)(value >> mumfwq.eyypbk(37));
			bytes[mumfwq.eyypbk(7)] = (byte)(value >> mumfwq.eyypbk(82));
			bytes[mumfwq.eyypbk(2)] = (byte)(value >> mumfwq.eyypbk(38));
			bytes[mumfwq.eyypbk(29)] = (byte)(value >> mumfwq.eyypbk(94));
			bytes[mumfwq.eyypbk(5)] = (byte)(value >> mumfwq.eyypbk(98));
			bytes[mumfwq.eyypbk(35)] = (byte)(value >> mumfwq.eyypbk(106));
			byte last = bytes[mumfwq.eyypbk(35)];
			swap = last;
			bytes[mumfwq.eyypbk(35)] = bytes[mumfwq.eyypbk(0)];
			bytes[mumfwq.eyypbk(0)] = swap;
			swap = bytes[mumfwq.eyypbk(5)];
			bytes[mumfwq.eyypbk(5)] = bytes[mumfwq.eyypbk(1)];
			bytes[mumfwq.eyypbk(1)] = swap;
			swap = bytes[mumfwq.eyypbk(29)];
			bytes[mumfwq.eyypbk(29)] = bytes[mumfwq.eyypbk(6)];
			bytes[mumfwq.eyypbk(6)] = swap;
			swap = bytes[mumfwq.eyypbk(2)];
			bytes[mumfwq.eyypbk(2)] = bytes[mumfwq.eyypbk(7)];
			bytes[mumfwq.eyypbk(7)] = swap;
			value = bytes[mumfwq.eyypbk(0)] & (ulong)mumfwq.eyypbk(28);
			value = value + ((ulong)(bytes[mumfwq.eyypbk(1)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(8));
			value = value + ((ulong)(bytes[mumfwq.eyypbk(6)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(37));
			value = value + ((ulong)(bytes[mumfwq.eyypbk(7)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(82));
			value = value + ((ulong)(bytes[mumfwq.eyypbk(2)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(38));
			value = value + ((ulong)(bytes[mumfwq.eyypbk(29)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(94));
			value = value + ((ulong)(bytes[mumfwq.eyypbk(5)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(98));
			value = value + ((ulong)(bytes[mumfwq.eyypbk(35)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(106));
		}

		/// <summary>
		/// isLong is tested first, so it wins when both flags are set. When neither flag is set,
		/// the int path runs.
		/// </summary>
		private static void khfwpz(ref ulong value, bool isLong, bool isShort)
		{
			if (isLong)
			{
				khfwpy(ref value);
				return;
			}

			if (isShort)
			{
				short shortValue;
				// The cast keeps only the low bits of the ulong, and any higher bits are dropped
				// before the swap.
				shortValue = (short)value;
				khfwpw(ref shortValue);
				// Casting back through ushort avoids sign extension, so the upper bits of the
				// ulong stay zero.
				value = (ushort)shortValue;
			}
			else
			{
				int intValue;
				intValue = (int)value;
				khfwpx(ref intValue);
				// As with the short branch, casting back through uint keeps the upper half of the
				// ulong zero.
				value = (uint)intValue;
			}
		}

		/// <summary>
		/// Works on the raw bits of the double rather than on its numeric value, so NaN and
		/// infinity payloads pass through as plain bits.
		/// </summary>
		public static void khfwqa(ref double value)
		{
			int[] halves;
			int swap;
			byte[] bytes;
			bytes = global::System.BitConverter.GetBytes(value);
			halves = new int[mumfwq.eyypbk(6)];
			halves[mumfwq.eyypbk(0)] = global::System.BitConverter.ToInt32(bytes, mumfwq.eyypbk(0));
			halves[mumfwq.eyypbk(1)] = global::System.BitConverter.ToInt32(bytes, mumfwq.eyypbk(2));
			// Each int half goes through the int-array routine first. Only after that are the two
			// halves exchanged with each other.
			khfwqf(halves, mumfwq.eyypbk(6));
			swap = halves[mumfwq.eyypbk(0)];
			halves[mumfwq.eyypbk(0)] = halves[mumfwq.eyypbk(1)];
			halves[mumfwq.eyypbk(1)] = swap;
			// Writes each transformed half back over its own region of the original byte array.
			// The array is then read again as a double.
			global::System.Buffer.BlockCopy(global::System.BitConverter.GetBytes(halves[mumfwq.eyypbk(0)]), mumfwq.eyypbk(0), bytes, mumfwq.eyypbk(0), mumfwq.eyypbk(2));
			global::System.Buffer.BlockCopy(global::System.BitConverter.GetBytes(halves[mumfwq.eyypbk(1)]), mumfwq.eyypbk(0), bytes, mumfwq.eyypbk(2), mumfwq.eyypbk(2));
			value = global::System.BitConverter.ToDouble(bytes, mumfwq.eyypbk(0));
		}

		/// <summary>
		/// Starts at the first element by passing the start index from mumfwq.eyypbk(0).
		/// </summary>
		public static void khfwqb(short[] values, int count)
		{
			khfwqc(values, mumfwq.eyypbk(0), count);
		}

		/// <summary>
		/// Transforms count elements in place, starting at index. If count is zero or negative,
		/// nothing changes. A range that runs past the array end throws IndexOutOfRangeException
		/// partway through, so elements before that point are already changed.
		/// </summary>
		public static void khfwqc(short[] values, int index, int count)
		{
			byte swap;
			byte[] bytes;
			int done;
			// The single scratch buffer is reused on every loop pass. Every slot is overwritten
			// before it is read.
			bytes = new byte[mumfwq.eyypbk(6)];
			done = mumfwq.eyypbk(0);
			while (done < count)
			{
				bytes[mumfwq.eyypbk(0)] = (byte)values[index];
				bytes[mumfwq.eyypbk(1)] = (byte)(values[index] >> mumfwq.eyypbk(8));
				swap = bytes[mumfwq.eyypbk(1)];
				bytes[mumfwq.eyypbk(1)] = bytes[mumfwq.eyypbk(0)];
				bytes[mumfwq.eyypbk(0)] = swap;
				values[index] = (short)(bytes[mumfwq.eyypbk(0)] & mumfwq.eyypbk(28));
				values[index] += (short)((bytes[mumfwq.eyypbk(1)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(8));
				done += mumfwq.eyypbk(1);
				index += mumfwq.eyypbk(1);
			}
		}

		/// <summary>
		/// Hands the whole array to the index-based byte overload, starting at the mumfwq.eyypbk(0)
		/// offset.
		/// </summary>
		public static void khfwqd(byte[] values, int count)
		{
			khfwqe(values, mumfwq.eyypbk(0), count);
		}

		/// <summary>
		/// Used by khfwqa on a two-element halves array, as well as on caller arrays.
		/// </summary>
		public static void khfwqf(int[] values, int count)
		{
			khfwqh(values, mumfwq.eyypbk(0), count);
		}

		/// <summary>
		/// Hands the long array to the index-based overload, starting at the mumfwq.eyypbk(0)
		/// offset.
		/// </summary>
		public static void khfwqg(long[] values, int count)
		{
			khfwqi(values, mumfwq.eyypbk(0), count);
		}

		/// <summary>
		/// Applies the four-slot exchange from khfwpx to each of count ints from index onward. It
		/// fails on out-of-range indices in the same way as khfwqc.
		/// </summary>
		public static void khfwqh(int[] values, int index, int count)
		{
			byte swap;
			byte[] bytes;
			int done;
			bytes = new byte[mumfwq.eyypbk(2)];
			done = mumfwq.eyypbk(0);
			while (done < count)
			{
				bytes[mumfwq.eyypbk(0)] = (byte)values[index];
				bytes[mumfwq.eyypbk(1)] = (byte)(values[index] >> mumfwq.eyypbk(8));
				bytes[mumfwq.eyypbk(6)] = (byte)(values[index] >> mumfwq.eyypbk(37));
				bytes[mumfwq.eyypbk(7)] = (byte)(values[index] >> mumfwq.eyypbk(82));
				swap = bytes[mumfwq.eyypbk(7)];
				bytes[mumfwq.eyypbk(7)] = bytes[mumfwq.eyypbk(0)];
				bytes[mumfwq.eyypbk(0)] = swap;
				swap = bytes[mumfwq.eyypbk(6)];
				bytes[mumfwq.eyypbk(6)] = bytes[mumfwq.eyypbk(1)];
				bytes[mumfwq.eyypbk(1)] = swap;
				values[index] = bytes[mumfwq.eyypbk(0)] & mumfwq.eyypbk(28);
				values[index] += (bytes[mumfwq.eyypbk(1)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(8);
				values[index] += (bytes[mumfwq.eyypbk(6)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(37);
				// The last piece is added without the mask, because a byte widens to int as a
				// non-negative value.
				values[index] += bytes[mumfwq.eyypbk(7)] << mumfwq.eyypbk(82);
				done += mumfwq.eyypbk(1);
				index += mumfwq.eyypbk(1);
			}
		}

		#endregion
	}
}
