/*
 * Builds ofotnq results from files or streams through overloads that fill in a default value,
 * flags and settings, and converge on the four-argument path and stream forms. The path form opens
 * the file, delegates to the stream form and records the full path on the result. Two probes read
 * a fixed-size leading block from a file or stream, pass it to rkhhbb(byte[]), and return a
 * fallback value instead of throwing.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal static partial class ofotpk
	{
		public static ofotnq rkhhbb(string path)
		{
			return rkhhbb(path, (string)null, ofoxdg.ryfcoj(0x0), (ofotpi)null);
		}

		public static ofotnq rkhhbb(Stream stream)
		{
			return rkhhbb(stream, ofoxdg.ryfcoj(0x0));
		}

		public static ofotnq rkhhbb(string path, int flags)
		{
			return rkhhbb(path, (string)null, flags, (ofotpi)null);
		}

		public static ofotnq rkhhbb(string path, string value)
		{
			return rkhhbb(path, value, ofoxdg.ryfcoj(0x0), (ofotpi)null);
		}

		public static ofotnq rkhhbb(Stream stream, int flags)
		{
			return rkhhbb(stream, (string)null, flags);
		}

		public static ofotnq rkhhbb(string path, int flags, ofotpi settings)
		{
			return rkhhbb(path, (string)null, flags, settings);
		}

		public static ofotnq rkhhbb(string path, string value, int flags)
		{
			return rkhhbb(path, value, flags, (ofotpi)null);
		}

		public static ofotnq rkhhbb(Stream stream, int flags, ofotpi settings)
		{
			return rkhhbb(stream, (string)null, flags, settings);
		}

		public static ofotnq rkhhbb(Stream stream, string value, int flags)
		{
			return rkhhbb(stream, value, flags, (ofotpi)null);
		}

		public static ofotnq rkhhbb(string path, string value, int flags, ofotpi settings)
		{
			ofotnq ofotnq;
			Stream stream = null;
			try
			{
				// The finally block disposes this stream even when the stream overload throws; if
				// the constructor itself throws, stream stays null and nothing is disposed.
				stream = new FileStream(path, (FileMode)ofoxdg.ryfcoj(0x12), (FileAccess)ofoxdg.ryfcoj(0x1));
				ofotnq = rkhhbb(stream, value, flags, settings);
				if (ofotnq != null)
				{
					ofotnq.qxighc = Path.GetFullPath(path);
				}
			}
			finally
			{
				if (stream != null)
				{
					stream.Dispose();
				}
			}
			return ofotnq;
		}

		public static int awjw(string path)
		{
			byte[] array = null;
			int result = default(int);
			FileStream fileStream = null;
			try
			{
				int index;
				// The given path is first mapped through ofotxh.wonxvt, and only the mapped path
				// is checked and opened.
				string text = ofotxh.wonxvt(path, out index);
				if (File.Exists(text))
				{
					fileStream = new FileStream(text, (FileMode)ofoxdg.ryfcoj(0x12), (FileAccess)ofoxdg.ryfcoj(0x1), (FileShare)ofoxdg.ryfcoj(0x12));
					array = new byte[ofoxdg.ryfcoj(0x35)];
					fileStream.Read(array, ofoxdg.ryfcoj(0x0), ofoxdg.ryfcoj(0x35));
					result = rkhhbb(array);
					return result;
				}
			}
			catch
			{
			}
			finally
			{
				try
				{
					if (fileStream != null)
					{
						fileStream.Dispose();
					}
				}
				catch
				{
				}
			}
			// This is reached when the file is missing or when any step throws, because the catch
			// swallows every exception.
			return ofoxdg.ryfcoj(0x0);
		}

		public static int awjx(Stream stream)
		{
			byte[] array = null;
			int result = default(int);
			long num = -1L;
			try
			{
				// Saving the position lets the finally block rewind, so the caller's stream ends
				// up where it started; if reading Position throws, num stays -1 and no rewind is
				// tried.
				num = stream.Position;
				array = new byte[ofoxdg.ryfcoj(0x35)];
				stream.Read(array, ofoxdg.ryfcoj(0x0), ofoxdg.ryfcoj(0x35));
				result = rkhhbb(array);
				return result;
			}
			catch
			{
			}
			finally
			{
				try
				{
					if (num != -1L)
					{
						stream.Position = num;
					}
				}
				catch
				{
				}
			}
			return ofoxdg.ryfcoj(0x0);
		}

		public static int rkhhbc(byte[] data)
		{
			// This is a second name for rkhhbb(byte[]) and adds no logic of its own.
			return rkhhbb(data);
		}
	}
}
