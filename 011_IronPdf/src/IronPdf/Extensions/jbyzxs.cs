/*
 * Reads a small integer document id from the head of PDF bytes and provides a checksum helper,
 * overloads for loading a document, and an exception type. ParseDocumentId decodes the bytes as
 * text twice, first with jbyzyd.wfwsdl and then as ASCII, looks for a marker and turns two
 * characters at fixed offsets from it into the id. ReadDocumentId reads a fixed-size header from a
 * file or stream and parses it, returning jbzaiw.upnwfu(0) on any failure. Every Load overload
 * fills in defaults and ends in a five-argument Stream Load.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class ByteChecksum
    {

		/// <summary>
		/// Multiplicative rolling hash over data[offset .. offset+count-1]; each byte is added
		/// after multiplying by jbzaiw.upnwfu(18). In the default unchecked context the product
		/// wraps modulo 2^32. A range past the array end throws IndexOutOfRangeException.
		/// </summary>
		public static uint Compute(byte[] data, int offset, int count)
		{
			uint hash = (uint)jbzaiw.upnwfu(0);
			for (int i = jbzaiw.upnwfu(0); i < count; i += jbzaiw.upnwfu(1))
			{
				hash = (uint)((int)hash * jbzaiw.upnwfu(18));
				hash += data[offset + i];
			}
			return hash;
		}

		/// <summary>
		/// Sums three entries at the indices given by jbzaiw.upnwfu, so the array must be long
		/// enough for the largest of them.
		/// </summary>
		public static int Compute(int[] values) { return values[jbzaiw.upnwfu(0)] + values[jbzaiw.upnwfu(1)] + values[jbzaiw.upnwfu(5)]; }
	}

    internal static partial class PdfDocumentLoader
	{

		/// <summary>
		/// Any exception, such as an empty array or a marker near the end that puts an offset past
		/// the string, is swallowed, and the next decoding is tried.
		/// </summary>
		internal static int ParseDocumentId(byte[] pdfData)
		{
			try
			{
				var pdfString = jbyzyd.wfwsdl.GetString(pdfData, jbzaiw.upnwfu(0), pdfData.Length);
				if (pdfString[jbzaiw.upnwfu(0)] == jbzaiw.upnwfu(96) || pdfString.IndexOf(jbzaiz.upnwfu("^", 61359), StringComparison.InvariantCulture) >= jbzaiw.upnwfu(0))
				{
					var index = pdfString.IndexOf(jbzaiz.upnwfu("°¸±¤ª¦ª¸µ·", 57759), StringComparison.InvariantCulture);
					// The index must be strictly greater than jbzaiw.upnwfu(0), so a marker at the
					// very start of the text is not accepted.
					if (index > jbzaiw.upnwfu(0) && pdfString[index + jbzaiw.upnwfu(28)] == jbzaiw.upnwfu(3))
					{
						var objectIDZeroChar = pdfString[index + jbzaiw.upnwfu(2)];
						var objectIDOneChar = pdfString[index + jbzaiw.upnwfu(34)];
						// Both characters must fall in fixed ranges; they are offset from the same
						// base and combined as first times a multiplier plus second.
						if (objectIDZeroChar >= jbzaiw.upnwfu(102) && objectIDZeroChar < jbzaiw.upnwfu(103)
							&& objectIDOneChar >= jbzaiw.upnwfu(101) && objectIDOneChar <= jbzaiw.upnwfu(110))
							return (objectIDZeroChar - jbzaiw.upnwfu(101)) * jbzaiw.upnwfu(16) + (objectIDOneChar - jbzaiw.upnwfu(101));
					}
				}
			}
			catch
			{
			}
			// Second attempt, identical except that it decodes as ASCII, so bytes the first
			// decoding mapped differently can still match.
			try
			{
				var pdfString = Encoding.ASCII.GetString(pdfData);
				if (pdfString[jbzaiw.upnwfu(0)] == jbzaiw.upnwfu(96) || pdfString.IndexOf(jbzaiz.upnwfu("^", 61359), StringComparison.InvariantCulture) >= jbzaiw.upnwfu(0))
				{
					var writeStreamLength = pdfString.IndexOf(jbzaiz.upnwfu("°¸±¤ª¦ª¸µ·", 57759), StringComparison.InvariantCulture);
					if (writeStreamLength > jbzaiw.upnwfu(0) && pdfString[writeStreamLength + jbzaiw.upnwfu(28)] == jbzaiw.upnwfu(3))
					{
						var objIDB = pdfString[writeStreamLength + jbzaiw.upnwfu(2)];
						var objIDOccurance = pdfString[writeStreamLength + jbzaiw.upnwfu(34)];
						if (objIDB >= jbzaiw.upnwfu(102) && objIDB < jbzaiw.upnwfu(103)
							&& objIDOccurance >= jbzaiw.upnwfu(101) && objIDOccurance <= jbzaiw.upnwfu(110))
							return (objIDB - jbzaiw.upnwfu(101)) * jbzaiw.upnwfu(16) + (objIDOccurance - jbzaiw.upnwfu(101));
					}
				}
			}
			catch
			{
			}
			// Neither decoding produced an id.
			return jbzaiw.upnwfu(0);
		}

		public static jbyzvj Load(string filename, bool throwIfLocked)
		{
			return Load(filename, (string)null, (jbyzxm)jbzaiw.upnwfu(0), (jbyzxt)null, throwIfLocked);
		}

		public static jbyzvj Load(Stream inStream, bool throwIfLocked)
		{
			return Load(inStream, (jbyzxm)jbzaiw.upnwfu(0), throwIfLocked);
		}

		public static jbyzvj Load(string filename, jbyzxm pdfObjectCache, bool throwIfLocked)
		{
			return Load(filename, (string)null, pdfObjectCache, (jbyzxt)null, throwIfLocked);
		}

		public static jbyzvj Load(string filename, string password, bool throwIfLocked)
		{
			return Load(filename, password, (jbyzxm)jbzaiw.upnwfu(0), (jbyzxt)null, throwIfLocked);
		}

		public static jbyzvj Load(Stream inStream, jbyzxm pdfObjectCache, bool throwIfLocked)
		{
			return Load(inStream, (string)null, pdfObjectCache, throwIfLocked);
		}

		public static jbyzvj Load(string filename, jbyzxm pdfObjectCache, jbyzxt forceCacheRebuild, bool throwIfLocked)
		{
			return Load(filename, (string)null, pdfObjectCache, forceCacheRebuild, throwIfLocked);
		}

		public static jbyzvj Load(string filename, string password, jbyzxm pdfObjectCache, bool throwIfLocked)
		{
			return Load(filename, password, pdfObjectCache, (jbyzxt)null, throwIfLocked);
		}

		public static jbyzvj Load(Stream inStream, jbyzxm pdfObjectCache, jbyzxt forceCacheRebuild, bool throwIfLocked)
		{
			return Load(inStream, (string)null, pdfObjectCache, forceCacheRebuild, throwIfLocked);
		}

		public static jbyzvj Load(Stream inStream, string password, jbyzxm pdfObjectCache, bool throwIfLocked)
		{
			return Load(inStream, password, pdfObjectCache, (jbyzxt)null, throwIfLocked);
		}

		/// <summary>
		/// The stream is always closed in finally, even if Load throws; a missing file makes
		/// FileMode.Open throw, and that exception reaches the caller. The full path is stored only
		/// when a document was returned.
		/// </summary>
		public static jbyzvj Load(string filename, string password, jbyzxm pdfObjectCache, jbyzxt forceCacheRebuild, bool throwIfLocked)
		{
			jbyzvj document;
			Stream fs = null;
			try
			{
				fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
				document = Load(fs, password, pdfObjectCache, forceCacheRebuild, throwIfLocked);
				if (document != null)
					document.wrxvrw = Path.GetFullPath(filename);
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}
			return document;
		}

		public static int ReadDocumentId(string filename)
		{
			FileStream fs = null;
			try
			{
				int partNumber;
				// kkhcnx maps the given name to the path that is actually opened.
				var path = jbzagp.kkhcnx(filename, out partNumber);
				if (File.Exists(path))
				{
					// FileShare.ReadWrite lets the header be read while another handle has the
					// file open for writing.
					fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					var headerBuffer = new byte[jbzaiw.upnwfu(56)];
					// A short read leaves the rest of the buffer as zero bytes, which are then
					// parsed as they are.
					fs.Read(headerBuffer, jbzaiw.upnwfu(0), jbzaiw.upnwfu(56));
					return ParseDocumentId(headerBuffer);
				}
			}
			catch
			{
			}
			finally
			{
				// Close is wrapped in its own try so a failure here cannot escape the method.
				try
				{
					if (fs != null)
						fs.Close();
				}
				catch
				{
				}
			}
			return jbzaiw.upnwfu(0);
		}

		public static int ReadDocumentId(Stream inStream)
		{
			long originalPosition = -1L;
			try
			{
				// The position is saved so the finally block can put the stream back for the
				// caller; if Position throws, the value stays -1 and nothing is restored.
				originalPosition = inStream.Position;
				var headerBuffer = new byte[jbzaiw.upnwfu(56)];
				inStream.Read(headerBuffer, jbzaiw.upnwfu(0), jbzaiw.upnwfu(56));
				return ParseDocumentId(headerBuffer);
			}
			catch
			{
			}
			finally
			{
				try
				{
					if (originalPosition != -1L)
						inStream.Position = originalPosition;
				}
				catch
				{
				}
			}
			return jbzaiw.upnwfu(0);
		}

		public static int GetDocumentId(byte[] pdfData)
		{
			return ParseDocumentId(pdfData);
		}
	}

    /// <summary>
    /// Constructors only forward their arguments to jbyztf.
    /// </summary>
    internal sealed class PdfLoadException : jbyztf
	{

		public PdfLoadException()
		{
		}

		public PdfLoadException(string message) : base(message)
		{
		}

		public PdfLoadException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
