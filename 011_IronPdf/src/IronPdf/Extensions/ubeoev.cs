using System;
using System.IO;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A helper class for reading a binary data package with a fixed header
	/// </summary>
	internal class ubeoev
	{
		private static readonly Hashtable kinds = new Hashtable();

		protected byte[] rawData;
		protected int kind;

		static ubeoev()
		{
			kinds[ubepdf.movqyv("", 58645)] = ubepde.sqfaer(6);
			kinds[ubepdf.movqyv("", 62402)] = ubepde.sqfaer(6);
			kinds[ubepdf.movqyv("", 63020)] = ubepde.sqfaer(6);
			kinds[ubepdf.movqyv("", 60106)] = ubepde.sqfaer(6);
			kinds[ubepdf.movqyv("", 61773)] = ubepde.sqfaer(5);
			kinds[ubepdf.movqyv("", 58328)] = ubepde.sqfaer(79);
			kinds[ubepdf.movqyv("", 63373)] = ubepde.sqfaer(80);
			kinds[ubepdf.movqyv("", 57396)] = ubepde.sqfaer(81);
			kinds[ubepdf.movqyv("", 60683)] = ubepde.sqfaer(6);
			kinds[ubepdf.movqyv("", 59197)] = ubepde.sqfaer(2);
			kinds[ubepdf.movqyv("", 58914)] = ubepde.sqfaer(1);
			kinds[ubepdf.movqyv("", 57805)] = ubepde.sqfaer(6);
			kinds[ubepdf.movqyv("", 63410)] = ubepde.sqfaer(33);
			kinds[ubepdf.movqyv("", 57626)] = ubepde.sqfaer(16);
			kinds[ubepdf.movqyv("", 60553)] = ubepde.sqfaer(35);
			kinds[ubepdf.movqyv("", 57902)] = ubepde.sqfaer(7);
			kinds[ubepdf.movqyv("", 60585)] = ubepde.sqfaer(6);
			kinds[ubepdf.movqyv("", 62036)] = ubepde.sqfaer(3);
			kinds[ubepdf.movqyv("", 60885)] = ubepde.sqfaer(6);
			kinds[ubepdf.movqyv("", 57557)] = ubepde.sqfaer(6);
			kinds[ubepdf.movqyv("", 61008)] = ubepde.sqfaer(6);
			kinds[ubepdf.movqyv("", 58506)] = ubepde.sqfaer(3);
			kinds[ubepdf.movqyv("", 59951)] = ubepde.sqfaer(28);
			kinds[ubepdf.movqyv("", 57948)] = ubepde.sqfaer(34);
			kinds[ubepdf.movqyv("", 60771)] = ubepde.sqfaer(47);
		}

		protected ubeoev()
		{
		}

		/// <summary>
		/// Parses a data package from its binary form.
		/// </summary>
		/// <param name="buffer">The complete binary data of the package, header included</param>
		/// <returns>Returns a new package structure</returns>
		public static ubeoev yxhudc(byte[] buffer)
		{
			if (buffer.Length < ubepde.sqfaer(67)
				|| buffer[ubepde.sqfaer(95)] != ubepde.sqfaer(144)
				|| buffer[ubepde.sqfaer(96)] != ubepde.sqfaer(146)
				|| buffer[ubepde.sqfaer(97)] != ubepde.sqfaer(160)
				|| buffer[ubepde.sqfaer(45)] != ubepde.sqfaer(157))
				throw new ArgumentException(ubepdf.movqyv("", 62030));

			ubeoev result = new ubeoev { rawData = buffer };
			object value = kinds[Encoding.ASCII.GetString(buffer, ubepde.sqfaer(37), ubepde.sqfaer(3))];
			result.kind = value == null ? ubepde.sqfaer(0) : (int)value;
			return result;
		}

		/// <summary>
		/// A helper method for reading a stream of package data and parsing it as needed
		/// </summary>
		/// <param name="stream">A stream, positioned at the first byte of the package</param>
		/// <returns>Returns a new package structure</returns>
		public static ubeoev yxhudc(Stream stream)
		{
			byte[] header = new byte[ubepde.sqfaer(67)];
			int remaining = header.Length;
			int offset = ubepde.sqfaer(0);

			while (remaining > ubepde.sqfaer(0)) {
				int read = stream.Read(header, offset, remaining);
				if (read <= ubepde.sqfaer(0))
					throw new ArgumentException(ubepdf.movqyv("", 61284));
				remaining -= read;
				offset += read;
			}

			if (header[ubepde.sqfaer(95)] != ubepde.sqfaer(144)
				|| header[ubepde.sqfaer(96)] != ubepde.sqfaer(146)
				|| header[ubepde.sqfaer(97)] != ubepde.sqfaer(160)
				|| header[ubepde.sqfaer(45)] != ubepde.sqfaer(157))
				throw new ArgumentException(ubepdf.movqyv("", 61284));

			remaining = (header[ubepde.sqfaer(0)] & ubepde.sqfaer(27)) << ubepde.sqfaer(86)
				| (header[ubepde.sqfaer(1)] & ubepde.sqfaer(27)) << ubepde.sqfaer(37)
				| (header[ubepde.sqfaer(2)] & ubepde.sqfaer(27)) << ubepde.sqfaer(7)
				| header[ubepde.sqfaer(6)] & ubepde.sqfaer(27);

			if (remaining < header.Length
				|| (stream.CanSeek && remaining - header.Length > stream.Length - stream.Position))
				throw new ArgumentException(ubepdf.movqyv("", 61284));

			byte[] buffer = new byte[remaining];
			Array.Copy(header, ubepde.sqfaer(0), buffer, ubepde.sqfaer(0), header.Length);
			offset = header.Length;
			remaining -= header.Length;

			while (remaining > ubepde.sqfaer(0)) {
				int read = stream.Read(buffer, offset, remaining);
				if (read <= ubepde.sqfaer(0))
					throw new ArgumentException(ubepdf.movqyv("", 61284));
				remaining -= read;
				offset += read;
			}

			return yxhudc(buffer);
		}

		/// <summary>
		/// Loads the package data from a pre-existing file
		/// </summary>
		/// <param name="fileName">Full path and filename of the package data to open</param>
		/// <returns>Returns a new package structure</returns>
		public static ubeoev yxhudc(string fileName)
		{
			FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
			ubeoev result = yxhudc((Stream)stream);
			stream.Dispose();

			return result;
		}

		/// <summary>
		/// The complete binary data of the package
		/// </summary>
		public byte[] gwumft
		{
			get { return rawData; }
		}

		/// <summary>
		/// The type code looked up from the package header
		/// </summary>
		public int Kind
		{
			get { return kind; }
		}
	}
}
