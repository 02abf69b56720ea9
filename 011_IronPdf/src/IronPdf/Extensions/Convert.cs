/*
 * Reads a format version number from the leading bytes of a document. It also funnels a family of
 * Load overloads for paths and streams into one stream loader, tqnbke. Path-based loading opens
 * the file read-only, passes the stream on, records the full path on a non-null result and closes
 * the file, while stream-based loading leaves the stream open for the caller. Version probing
 * reads a fixed-size header, tries a decoding with tomnma.cvnnpi and then ASCII, and returns a
 * fallback value on any failure instead of throwing.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class ChecksumHelper
	{
		/// <summary>
		/// Rolling hash: for each of the count bytes from offset on, the running value is
		/// multiplied by a fixed factor and then the byte is added, wrapping around on unsigned
		/// overflow. A count of zero returns the starting value, and offset plus count must stay
		/// within data or indexing throws.
		/// </summary>
		public static uint ComputeHash(byte[] data, int offset, int count)
		{
			uint hash = (uint)tomokh.bfpxhg(0);
			for (int i = tomokh.bfpxhg(0); i < count; i += tomokh.bfpxhg(1))
			{
				hash = (uint)((int)hash * tomokh.bfpxhg(19));
				hash += data[offset + i];
			}
			return hash;
		}

		/// <summary>
		/// The array must be long enough to reach the largest of the three fixed indexes read here.
		/// </summary>
		public static int SumKeyParts(int[] values)
		{
			return values[tomokh.bfpxhg(0)] + values[tomokh.bfpxhg(1)] + values[tomokh.bfpxhg(6)];
		}
	}

	internal sealed class NamedOption
	{
		public NamedOption()
		{
		}

		public bool IsEnabled;

		public string Name;
	}

	internal static partial class DocumentReader
	{
		/// <summary>
		/// Returns an encoded version, or the fallback at the end when neither decoding attempt
		/// matches.
		/// </summary>
		internal static int ParseFormatVersion(byte[] header)
		{
			try
			{
				string text = tomnma.cvnnpi.GetString(header, tomokh.bfpxhg(0), header.Length);
				// A header qualifies if it starts with a given character or contains a marker
				// anywhere, and a second marker then locates the version characters.
				if (text[tomokh.bfpxhg(0)] == tomokh.bfpxhg(92) || text.IndexOf(tomokk.bfpxhq("", 61994), StringComparison.OrdinalIgnoreCase) >= tomokh.bfpxhg(0))
				{
					int index = text.IndexOf(tomokk.bfpxhq("", 60108), StringComparison.OrdinalIgnoreCase);
					// A marker found at position zero is rejected, and a check character at a
					// fixed distance after it must match. On a short header this index throws, and
					// the catch moves on to the next decoding.
					if (index > tomokh.bfpxhg(0) && text[index + tomokh.bfpxhg(29)] == tomokh.bfpxhg(3))
					{
						char major = text[index + tomokh.bfpxhg(2)];
						char minor = text[index + tomokh.bfpxhg(5)];
						if (major >= tomokh.bfpxhg(99) && major < tomokh.bfpxhg(100) && minor >= tomokh.bfpxhg(98) && minor <= tomokh.bfpxhg(107))
						{
							// Both characters are shifted down by the same base, and the major
							// part is weighted by a fixed factor before the minor part is added.
							return (major - tomokh.bfpxhg(98)) * tomokh.bfpxhg(17) + (minor - tomokh.bfpxhg(98));
						}
					}
				}
			}
			catch
			{
			}
			// Second attempt with ASCII decoding and the same checks, for headers that the first
			// decoding cannot read or match.
			try
			{
				string asciiText = Encoding.ASCII.GetString(header);
				if (asciiText[tomokh.bfpxhg(0)] == tomokh.bfpxhg(92) || asciiText.IndexOf(tomokk.bfpxhq("", 61994), StringComparison.OrdinalIgnoreCase) >= tomokh.bfpxhg(0))
				{
					int asciiIndex = asciiText.IndexOf(tomokk.bfpxhq("", 60108), StringComparison.OrdinalIgnoreCase);
					if (asciiIndex > tomokh.bfpxhg(0) && asciiText[asciiIndex + tomokh.bfpxhg(29)] == tomokh.bfpxhg(3))
					{
						char asciiMajor = asciiText[asciiIndex + tomokh.bfpxhg(2)];
						char asciiMinor = asciiText[asciiIndex + tomokh.bfpxhg(5)];
						if (asciiMajor >= tomokh.bfpxhg(99) && asciiMajor < tomokh.bfpxhg(100) && asciiMinor >= tomokh.bfpxhg(98) && asciiMinor <= tomokh.bfpxhg(107))
						{
							return (asciiMajor - tomokh.bfpxhg(98)) * tomokh.bfpxhg(17) + (asciiMinor - tomokh.bfpxhg(98));
						}
					}
				}
			}
			catch
			{
			}
			return tomokh.bfpxhg(0);
		}

		public static tomnjg Load(string path, bool option)
		{
			return Load(path, null, (tomnlj)tomokh.bfpxhg(0), null, option);
		}

		public static tomnjg Load(Stream stream, bool option)
		{
			return Load(stream, (tomnlj)tomokh.bfpxhg(0), option);
		}

		public static tomnjg Load(string path, tomnlj format, bool option)
		{
			return Load(path, null, format, null, option);
		}

		public static tomnjg Load(string path, string password, bool option)
		{
			return Load(path, password, (tomnlj)tomokh.bfpxhg(0), null, option);
		}

		/// <summary>
		/// Stream overloads pass the caller's stream straight through and never close it.
		/// </summary>
		public static tomnjg Load(Stream stream, tomnlj format, bool option)
		{
			return Load(stream, null, format, option);
		}

		public static tomnjg Load(string path, tomnlj format, tomnlq settings, bool option)
		{
			return Load(path, null, format, settings, option);
		}

		public static tomnjg Load(string path, string password, tomnlj format, bool option)
		{
			return Load(path, password, format, null, option);
		}

		public static tomnjg Load(Stream stream, tomnlj format, tomnlq settings, bool option)
		{
			return tqnbke(stream, null, format, settings, option);
		}

		public static tomnjg Load(Stream stream, string password, tomnlj format, bool option)
		{
			return tqnbke(stream, password, format, null, option);
		}

		/// <summary>
		/// The stream is owned here and closed in finally even when tqnbke throws.
		/// </summary>
		public static tomnjg Load(string path, string password, tomnlj format, tomnlq settings, bool option)
		{
			tomnjg result;
			Stream stream = null;
			try
			{
				stream = new FileStream(path, FileMode.Open, FileAccess.Read);
				result = tqnbke(stream, password, format, settings, option);
				if (result != null)
				{
					// The full path is recorded only on a non-null result.
					result.sgtfoh = Path.GetFullPath(path);
				}
			}
			finally
			{
				if (stream != null)
				{
					stream.Close();
				}
			}
			return result;
		}

		public static int GetFormatVersion(string path)
		{
			FileStream fileStream = null;
			try
			{
				int ignored;
				// The path is resolved first, and a missing file skips straight to the fallback
				// without throwing.
				string resolvedPath = tomnum.polbvz(path, out ignored);
				if (File.Exists(resolvedPath))
				{
					// FileShare.Read lets other readers keep the file open while the header is
					// read.
					fileStream = new FileStream(resolvedPath, FileMode.Open, FileAccess.Read, FileShare.Read);
					byte[] header = new byte[tomokh.bfpxhg(52)];
					fileStream.Read(header, tomokh.bfpxhg(0), tomokh.bfpxhg(52));
					return ParseFormatVersion(header);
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
						fileStream.Close();
					}
				}
				catch
				{
				}
			}
			return tomokh.bfpxhg(0);
		}

		public static int GetFormatVersion(Stream stream)
		{
			// The position is saved so that finally can restore it and leave the caller's stream
			// where it was. If reading Position fails, the value stays -1, nothing is restored and
			// the fallback is returned.
			long position = -1L;
			try
			{
				position = stream.Position;
				byte[] header = new byte[tomokh.bfpxhg(52)];
				stream.Read(header, tomokh.bfpxhg(0), tomokh.bfpxhg(52));
				return ParseFormatVersion(header);
			}
			catch
			{
			}
			finally
			{
				try
				{
					if (position != -1L)
					{
						stream.Position = position;
					}
				}
				catch
				{
				}
			}
			return tomokh.bfpxhg(0);
		}

		public static int GetFormatVersion(byte[] header)
		{
			return ParseFormatVersion(header);
		}
	}

	/// <summary>
	/// Carries load failures through the base type's constructors.
	/// </summary>
	internal sealed class DocumentLoadException : tomnhc
	{
		public DocumentLoadException()
		{
		}

		public DocumentLoadException(string message)
			: base(message)
		{
		}

		public DocumentLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
