/*
 * Derives an integer from a file's, stream's or byte array's first bytes by checking for marker
 * strings and combining two characters found at fixed offsets, and falls back to a default when
 * the bytes don't match or reading fails. Other helpers open a path, pass the stream, optional
 * password, mode and options to a shared loader, and record the full path on any result. A
 * byte-folding checksum, a three-element sum, a flag-and-string holder and an exception type sit
 * alongside.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class dquunu
	{
		/// <summary>
		/// Multiplies the running total by a fixed factor before adding each byte, so earlier bytes
		/// end up weighted by higher powers of that factor; offset plus count must stay within the
		/// array.
		/// </summary>
		public static uint lmkcnj(byte[] data, int offset, int count)
		{
			uint sum = (uint)dquyjj.rdaihh(0);
			for (int index = dquyjj.rdaihh(0); index < count; index += dquyjj.rdaihh(1))
			{
				sum = (uint)((int)sum * dquyjj.rdaihh(16));
				sum += data[offset + index];
			}
			return sum;
		}

		/// <summary>
		/// Adds the three elements at the indexes the helper returns, so the array must be long
		/// enough to hold all three.
		/// </summary>
		public static int lmkcnk(int[] values)
		{
			return values[dquyjj.rdaihh(0)] + values[dquyjj.rdaihh(1)] + values[dquyjj.rdaihh(2)];
		}
	}
	internal sealed class dquunw
	{
		public bool wtkwxl;

		public string wtkwxm;
	}
	internal static class dquunx
	{
		/// <summary>
		/// Makes two attempts with identical checks, first decoding with the shared encoding
		/// dquuof.dfgkch and then with ASCII; any exception, such as an index past the end of a
		/// short header, silently abandons that attempt.
		/// </summary>
		internal static int glofar(byte[] header)
		{
			try
			{
				string a = dquuof.dfgkch.GetString(header, dquyjj.rdaihh(0), header.Length);
				// The header qualifies if its first character equals a constant or the first
				// marker string occurs anywhere in it.
				if (a[dquyjj.rdaihh(0)] == dquyjj.rdaihh(97) || a.IndexOf(dquyji.rdaihe(615168), (StringComparison)dquyjj.rdaihh(13)) >= dquyjj.rdaihh(0))
				{
					int b = a.IndexOf(dquyji.rdaihe(615173), (StringComparison)dquyjj.rdaihh(13));
					// The second marker must be found past the start, with a fixed character at a
					// set distance after it, before the two characters at other distances are
					// read.
					if (b > dquyjj.rdaihh(0) && a[b + dquyjj.rdaihh(26)] == dquyjj.rdaihh(60))
					{
						char c = a[b + dquyjj.rdaihh(13)];
						char d = a[b + dquyjj.rdaihh(32)];
						if (c < dquyjj.rdaihh(40) && c >= dquyjj.rdaihh(104) && d >= dquyjj.rdaihh(103) && d <= dquyjj.rdaihh(111))
						{
							// The two range-checked characters are combined like two digits: each
							// is offset from the same base, and the first is scaled before the
							// second is added.
							return (c - dquyjj.rdaihh(103)) * dquyjj.rdaihh(14) + (d - dquyjj.rdaihh(103));
						}
					}
				}
			}
			catch
			{
			}
			try
			{
				string text = Encoding.ASCII.GetString(header);
				if (text[dquyjj.rdaihh(0)] == dquyjj.rdaihh(97) || text.IndexOf(dquyji.rdaihe(615168), (StringComparison)dquyjj.rdaihh(13)) >= dquyjj.rdaihh(0))
				{
					int num4 = text.IndexOf(dquyji.rdaihe(615173), (StringComparison)dquyjj.rdaihh(13));
					if (num4 > dquyjj.rdaihh(0) && text[num4 + dquyjj.rdaihh(26)] == dquyjj.rdaihh(60))
					{
						char c3 = text[num4 + dquyjj.rdaihh(13)];
						char i = text[num4 + dquyjj.rdaihh(32)];
						if (c3 < dquyjj.rdaihh(40) && c3 >= dquyjj.rdaihh(104) && i >= dquyjj.rdaihh(103) && i <= dquyjj.rdaihh(111))
						{
							return (c3 - dquyjj.rdaihh(103)) * dquyjj.rdaihh(14) + (i - dquyjj.rdaihh(103));
						}
					}
				}
			}
			catch
			{
			}
			return dquyjj.rdaihh(0);
		}

		/// <summary>
		/// Each overload fills in a missing password, mode or options with null or the default mode
		/// and forwards to glofbb or glofbc.
		/// </summary>
		public static dquulv glofas(string filePath, bool flag)
		{
			return glofbb(filePath, null, (dquuno)dquyjj.rdaihh(0), null, flag);
		}

		public static dquulv glofat(Stream stream, bool flag)
		{
			return glofaw(stream, (dquuno)dquyjj.rdaihh(0), flag);
		}

		public static dquulv glofau(string filePath, dquuno mode, bool flag)
		{
			return glofbb(filePath, null, mode, null, flag);
		}

		public static dquulv glofav(string filePath, string password, bool flag)
		{
			return glofbb(filePath, password, (dquuno)dquyjj.rdaihh(0), null, flag);
		}

		public static dquulv glofaw(Stream stream, dquuno mode, bool flag)
		{
			return glofba(stream, null, mode, flag);
		}

		public static dquulv glofax(string filePath, dquuno mode, dquunv options, bool flag)
		{
			return glofbb(filePath, null, mode, options, flag);
		}

		public static dquulv glofay(string filePath, string password, dquuno mode, bool flag)
		{
			return glofbb(filePath, password, mode, null, flag);
		}

		public static dquulv glofaz(Stream stream, dquuno mode, dquunv options, bool flag)
		{
			return glofbc(stream, null, mode, options, flag);
		}

		public static dquulv glofba(Stream stream, string password, dquuno mode, bool flag)
		{
			return glofbc(stream, password, mode, null, flag);
		}

		/// <summary>
		/// The finally block disposes the stream even when glofbc throws, and that exception then
		/// reaches the caller.
		/// </summary>
		public static dquulv glofbb(string filePath, string password, dquuno mode, dquunv options, bool flag)
		{
			dquulv result;
			Stream stream = null;
			try
			{
				stream = new FileStream(filePath, (FileMode)dquyjj.rdaihh(3), (FileAccess)dquyjj.rdaihh(1));
				result = glofbc(stream, password, mode, options, flag);
				if (result != null)
				{
					result.isjqzy = Path.GetFullPath(filePath);
				}
			}
			finally
			{
				if (stream != null)
				{
					stream.Dispose();
				}
			}
			return result;
		}

		public static int glofbd(string path)
		{
			FileStream fileStream = null;
			try
			{
				int colonIdx;
				// The path is resolved through dquuww.qwbrky first; its second output is not used
				// here.
				string text = dquuww.qwbrky(path, out colonIdx);
				if (File.Exists(text))
				{
					fileStream = new FileStream(text, (FileMode)dquyjj.rdaihh(3), (FileAccess)dquyjj.rdaihh(1), (FileShare)dquyjj.rdaihh(3));
					byte[] d = new byte[dquyjj.rdaihh(62)];
					// A short read leaves the rest of the buffer zero, and those bytes are still
					// passed to glofar.
					fileStream.Read(d, dquyjj.rdaihh(0), dquyjj.rdaihh(62));
					return glofar(d);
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
			return dquyjj.rdaihh(0);
		}

		public static int glofbe(Stream stream)
		{
			// Staying -1 means Position could not be read, so the finally block skips the restore.
			long num = -1L;
			try
			{
				num = stream.Position;
				byte[] b = new byte[dquyjj.rdaihh(62)];
				stream.Read(b, dquyjj.rdaihh(0), dquyjj.rdaihh(62));
				return glofar(b);
			}
			catch
			{
			}
			finally
			{
				try
				{
					if (num != -1)
					{
						// Restoring the saved position leaves the caller's stream where it was
						// after the header is peeked.
						stream.Position = num;
					}
				}
				catch
				{
				}
			}
			return dquyjj.rdaihh(0);
		}

		public static int glofbf(byte[] header)
		{
			return glofar(header);
		}
	}
	/// <summary>
	/// Exception type derived from dquujo that only forwards the standard three constructor forms
	/// to its base.
	/// </summary>
	internal sealed class dquuny : dquujo
	{
		public dquuny()
		{
		}

		public dquuny(string message)
			: base(message)
		{
		}

		public dquuny(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
