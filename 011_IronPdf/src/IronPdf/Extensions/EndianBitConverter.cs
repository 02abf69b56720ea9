/*
 * Reads and writes primitive numbers as raw bytes in an explicit byte order: little-endian,
 * big-endian or the platform's own. Callers pick a converter through the Little, Big or Native
 * properties. Those properties hand back one of two shared static instances, chosen by comparing
 * the requested order with BitConverter.IsLittleEndian. NativeConverter copies bytes in the order
 * they arrive, and SwappedConverter writes them in reverse. GetBytes allocates a buffer and
 * delegates the filling to the abstract CopyBytes overload for the value's type.
 */
using System;

namespace IronPdf.Extensions
{
internal abstract partial class EndianBitConverter
{
	/// <summary>
	/// Shared instance whose readers store incoming bytes in reverse order; Little returns it on
	/// big-endian platforms and Big returns it on little-endian ones.
	/// </summary>
	private static readonly EndianBitConverter swappedConverter;

	public static readonly bool IsNativeLittleEndian;

	/// <summary>
	/// Shared instance whose readers copy bytes straight into memory; Native always returns it, and
	/// Little or Big return it when they match the platform.
	/// </summary>
	private static readonly EndianBitConverter nativeConverter;

	/// <summary>
	/// Each reader interprets the bytes starting at startIndex as one value in this converter's
	/// byte order; the overrides check for null and range before copying.
	/// </summary>
	public abstract double ToDouble(byte[] value, int startIndex);

	public abstract float ToSingle(byte[] value, int startIndex);

	public abstract long ToInt64(byte[] value, int startIndex);

	public abstract int ToInt32(byte[] value, int startIndex);

	public abstract short ToInt16(byte[] value, int startIndex);

	[CLSCompliant(false)]
	public abstract uint ToUInt32(byte[] value, int startIndex);

	[CLSCompliant(false)]
	public abstract ushort ToUInt16(byte[] value, int startIndex);

	[CLSCompliant(false)]
	public abstract ulong ToUInt64(byte[] value, int startIndex);

	/// <summary>
	/// Each writer stores value into buffer beginning at index in this converter's byte order;
	/// every GetBytes overload depends on these to fill its fresh array.
	/// </summary>
	public abstract void CopyBytes(byte[] buffer, int index, double value);

	public abstract void CopyBytes(byte[] buffer, int index, float value);

	public abstract void CopyBytes(byte[] buffer, int index, int value);

	public abstract void CopyBytes(byte[] buffer, int index, long value);

	public abstract void CopyBytes(byte[] buffer, int index, short value);

	[CLSCompliant(false)]
	public abstract void CopyBytes(byte[] buffer, int index, ushort value);

	[CLSCompliant(false)]
	public abstract void CopyBytes(byte[] buffer, int index, uint value);

	[CLSCompliant(false)]
	public abstract void CopyBytes(byte[] buffer, int index, ulong value);

	/// <summary>
	/// The 64-bit overloads (double, long, ulong) size the array with curcik.emplcv(5), the same
	/// count the 64-bit readers copy, and write from offset curcik.emplcv(0).
	/// </summary>
	public byte[] GetBytes(double value)
	{
		byte[] buffer = new byte[curcik.emplcv(5)];
		CopyBytes(buffer, curcik.emplcv(0), value);
		return buffer;
	}

	/// <summary>
	/// float, int and uint share the curcik.emplcv(14) size that ToSingle, ToInt32 and ToUInt32
	/// read back, so a round trip uses the same byte count.
	/// </summary>
	public byte[] GetBytes(float value)
	{
		byte[] buffer = new byte[curcik.emplcv(14)];
		CopyBytes(buffer, curcik.emplcv(0), value);
		return buffer;
	}

	public byte[] GetBytes(int value)
	{
		byte[] buffer = new byte[curcik.emplcv(14)];
		CopyBytes(buffer, curcik.emplcv(0), value);
		return buffer;
	}

	public byte[] GetBytes(long value)
	{
		byte[] buffer = new byte[curcik.emplcv(5)];
		CopyBytes(buffer, curcik.emplcv(0), value);
		return buffer;
	}

	/// <summary>
	/// short and ushort use curcik.emplcv(3), matching the count copied by ToInt16 and ToUInt16.
	/// </summary>
	public byte[] GetBytes(short value)
	{
		byte[] buffer = new byte[curcik.emplcv(3)];
		CopyBytes(buffer, curcik.emplcv(0), value);
		return buffer;
	}

	[CLSCompliant(false)]
	public byte[] GetBytes(ushort value)
	{
		byte[] buffer = new byte[curcik.emplcv(3)];
		CopyBytes(buffer, curcik.emplcv(0), value);
		return buffer;
	}

	[CLSCompliant(false)]
	public byte[] GetBytes(uint value)
	{
		byte[] buffer = new byte[curcik.emplcv(14)];
		CopyBytes(buffer, curcik.emplcv(0), value);
		return buffer;
	}

	[CLSCompliant(false)]
	public byte[] GetBytes(ulong value)
	{
		byte[] buffer = new byte[curcik.emplcv(5)];
		CopyBytes(buffer, curcik.emplcv(0), value);
		return buffer;
	}

	/// <summary>
	/// On a little-endian platform the native memory layout already matches, so no swapping is
	/// needed; otherwise the reversing converter is returned.
	/// </summary>
	public static EndianBitConverter Little
	{
		get
		{
			if (!BitConverter.IsLittleEndian)
			{
				return EndianBitConverter.swappedConverter;
			}
			return EndianBitConverter.Native;
		}
	}

	/// <summary>
	/// Mirror of Little: native only when the platform itself is big-endian.
	/// </summary>
	public static EndianBitConverter Big
	{
		get
		{
			if (!BitConverter.IsLittleEndian)
			{
				return EndianBitConverter.Native;
			}
			return EndianBitConverter.swappedConverter;
		}
	}

	public static EndianBitConverter Native
	{
		get
		{
			return EndianBitConverter.nativeConverter;
		}
	}

	/// <summary>
	/// Shared argument check: throws ArgumentNullException for a null array and ArgumentException
	/// when fewer than bytesRequired bytes remain after startIndex.
	/// </summary>
	internal void CheckByteArgument(byte[] value, int startIndex, int bytesRequired)
	{
		if (value == null)
		{
			throw new ArgumentNullException(curcin.empldf("", 63713));
		}
		// Example: with a 10-byte array and bytesRequired 4, value.Length - bytesRequired is 6, so
		// startIndex 6 is accepted (bytes 6..9) and startIndex 7 is rejected.
		if (startIndex < curcik.emplcv(0) || startIndex > value.Length - bytesRequired)
		{
			throw new ArgumentException(curcin.empldf("", 62435));
		}
	}

	private partial class NativeConverter : EndianBitConverter
	{
		/// <summary>
		/// Copies the bytes one by one into a local through a byte pointer, so the result takes the
		/// exact bit pattern of the input in platform order, with no arithmetic conversion. It
		/// repeats the range check inline instead of calling CheckByteArgument.
		/// </summary>
		public override unsafe double ToDouble(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 61986));
			}
			// A negative startIndex makes value.Length - startIndex large, so the second condition
			// is what rejects it. A startIndex past the end makes the difference small or negative
			// and trips the first. Either way an ArgumentException is thrown before any byte is
			// read.
			if (value.Length - startIndex < curcik.emplcv(5) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 61270));
			}
			double result;
			// Taking the address of the uninitialized local is allowed because every byte the loop
			// covers is written before result is returned.
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1))
			{
				target[i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe ulong ToUInt64(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 63304));
			}
			if (value.Length - startIndex < curcik.emplcv(5) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 58015));
			}
			ulong result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1))
			{
				target[i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe long ToInt64(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 63031));
			}
			if (value.Length - startIndex < curcik.emplcv(5) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 61343));
			}
			long result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1))
			{
				target[i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe float ToSingle(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 61226));
			}
			if (value.Length - startIndex < curcik.emplcv(14) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 63526));
			}
			float result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(14); i += curcik.emplcv(1))
			{
				target[i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe int ToInt32(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 61434));
			}
			if (value.Length - startIndex < curcik.emplcv(14) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 59108));
			}
			int result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(14); i += curcik.emplcv(1))
			{
				target[i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe uint ToUInt32(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 62838));
			}
			if (value.Length - startIndex < curcik.emplcv(14) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 63490));
			}
			uint result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(14); i += curcik.emplcv(1))
			{
				target[i] = value[startIndex + i];
			}
			return result;
		}

		/// <summary>
		/// The 16-bit readers use the curcik.emplcv(3) count for both the check and the loop.
		/// </summary>
		public override unsafe short ToInt16(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 58762));
			}
			if (value.Length - startIndex < curcik.emplcv(3) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 63213));
			}
			short result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(3); i += curcik.emplcv(1))
			{
				target[i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe ushort ToUInt16(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 62986));
			}
			if (value.Length - startIndex < curcik.emplcv(3) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 61729));
			}
			ushort result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(3); i += curcik.emplcv(1))
			{
				target[i] = value[startIndex + i];
			}
			return result;
		}
	}

	private partial class SwappedConverter : EndianBitConverter
	{
		/// <summary>
		/// Same checks and loop length as the native version, but each input byte is stored at a
		/// mirrored position. Bytes that arrive in the foreign order therefore end up in platform
		/// order in the result.
		/// </summary>
		public override unsafe double ToDouble(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 63474));
			}
			if (value.Length - startIndex < curcik.emplcv(5) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 59411));
			}
			double result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1))
			{
				// The index curcik.emplcv(33) - i walks downward as i rises. The first input byte
				// lands at the highest offset written, and each later byte goes one position
				// lower, reversing the sequence.
				target[curcik.emplcv(33) - i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe ulong ToUInt64(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 60786));
			}
			if (value.Length - startIndex < curcik.emplcv(5) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 62106));
			}
			ulong result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1))
			{
				target[curcik.emplcv(33) - i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe long ToInt64(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 58993));
			}
			if (value.Length - startIndex < curcik.emplcv(5) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 61811));
			}
			long result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1))
			{
				target[curcik.emplcv(33) - i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe float ToSingle(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 57387));
			}
			if (value.Length - startIndex < curcik.emplcv(14) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 60945));
			}
			float result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(14); i += curcik.emplcv(1))
			{
				// The 32-bit readers mirror around curcik.emplcv(4) rather than the 64-bit offset,
				// keeping the writes inside the smaller local.
				target[curcik.emplcv(4) - i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe int ToInt32(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 62829));
			}
			if (value.Length - startIndex < curcik.emplcv(14) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 61166));
			}
			int result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(14); i += curcik.emplcv(1))
			{
				target[curcik.emplcv(4) - i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe uint ToUInt32(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 61678));
			}
			if (value.Length - startIndex < curcik.emplcv(14) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 59953));
			}
			uint result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(14); i += curcik.emplcv(1))
			{
				target[curcik.emplcv(4) - i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe short ToInt16(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 60429));
			}
			if (value.Length - startIndex < curcik.emplcv(3) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 61268));
			}
			short result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(3); i += curcik.emplcv(1))
			{
				// The 16-bit readers mirror around curcik.emplcv(1), so the two input bytes are
				// stored in reverse order.
				target[curcik.emplcv(1) - i] = value[startIndex + i];
			}
			return result;
		}

		public override unsafe ushort ToUInt16(byte[] value, int startIndex)
		{
			if (value == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 63178));
			}
			if (value.Length - startIndex < curcik.emplcv(3) || startIndex < curcik.emplcv(0))
			{
				throw new ArgumentException(curcin.empldf("", 59080));
			}
			ushort result;
			byte* target = (byte*)(&result);
			for (int i = curcik.emplcv(0); i < curcik.emplcv(3); i += curcik.emplcv(1))
			{
				target[curcik.emplcv(1) - i] = value[startIndex + i];
			}
			return result;
		}
	}
}
}
