/*
 * Converts strings between managed code and native memory for interop, usable as an
 * ICustomMarshaler through GetInstance or through static helpers that share one instance. Outgoing
 * strings become zero-terminated UTF-8 in memory from AllocHGlobal, which CleanUpNativeData frees
 * with FreeHGlobal. Incoming pointers are read either up to a zero byte as UTF-8, or for a given
 * byte count as UTF-16 on Windows and UTF-32 elsewhere.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;

namespace IronPdf.Engines
{
	internal class StringMarshaler : ICustomMarshaler
	{
		public static readonly StringMarshaler Instance = new StringMarshaler();

		public static string PointerToString(IntPtr ptr)
		{
			return (string)Instance.MarshalNativeToManaged(ptr);
		}

		public static string PointerToString(IntPtr ptr, int length)
		{
			return (string)Instance.MarshalNativeToManaged(ptr, length);
		}

		public static IntPtr StringToPointer(string text)
		{
			return Instance.MarshalManagedToNative(text);
		}

		public static ICustomMarshaler GetInstance(string cookie)
		{
			return Instance;
		}

		public void CleanUpManagedData(object ManagedObj)
		{
		}

		public void CleanUpNativeData(IntPtr pNativeData)
		{
			Marshal.FreeHGlobal(pNativeData);
		}

		public int GetNativeDataSize()
		{
			return 0;
		}

		public IntPtr MarshalManagedToNative(object ManagedObj)
		{
			// Casting first makes any non-string argument throw InvalidCastException; null becomes
			// an empty string holding only the terminator.
			_ = (string)ManagedObj;
			var text = string.Format("{0}{1}", ManagedObj ?? "", '\0');
			var buffer = UTF8Encoding.UTF8.GetBytes(text);
			var ptr = Marshal.AllocHGlobal(buffer.Length);
			Marshal.Copy(buffer, 0, ptr, buffer.Length);
			return ptr;
		}

		public object MarshalNativeToManaged(IntPtr pNativeData)
		{
			if (pNativeData == IntPtr.Zero)
				return null;

			var ms = new MemoryStream();

			var i = 0;
			while (true)
			{
				var b = Marshal.ReadByte(pNativeData, i);
				if (b == 0)
					break;
				ms.WriteByte(b);
				i++;
			}

			return Encoding.UTF8.GetString(ms.ToArray());
		}

		/// <summary>
		/// length counts bytes, not characters; trailing zero characters are trimmed from the
		/// decoded text.
		/// </summary>
		public object MarshalNativeToManaged(IntPtr pNativeData, int length)
		{
			if (pNativeData == IntPtr.Zero)
				return null;

			var ms = new MemoryStream();
			var i = 0;
			while (i < length)
			{
				var b = Marshal.ReadByte(pNativeData, i++);
				ms.WriteByte(b);
			}
			var s = "";
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
				s = Encoding.Unicode.GetString(ms.ToArray());//UTF16
			}
            else
			{
				s = Encoding.UTF32.GetString(ms.ToArray());//UTF32
			}

			s = s.TrimEnd('\0');
			return s;
		}
	}
}
