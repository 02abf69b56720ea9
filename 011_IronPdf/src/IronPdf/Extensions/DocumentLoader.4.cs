/*
 * The tisdpb overloads fill in any missing name, order or settings, using null or an order from
 * ubepde.sqfaer, and pass them on to the four-argument Stream overload. The path overload opens
 * the file, loads from it, and stores the full path on the result. The header readers read a
 * fixed-size block and hand it to tisdpb(byte[]), returning a sqfaer value when anything fails.
 */
using System.IO;


namespace IronPdf.Extensions
{
internal static partial class DocumentLoader
{
	public static ubeopr tisdpb(string path)
	{
		return tisdpb(path, null, (ubeoru)ubepde.sqfaer(0), null);
	}

	public static ubeopr tisdpb(Stream stream)
	{
		return tisdpb(stream, (ubeoru)ubepde.sqfaer(0));
	}

	public static ubeopr tisdpb(string path, ubeoru order)
	{
		return tisdpb(path, null, order, null);
	}

	public static ubeopr tisdpb(string path, string name)
	{
		return tisdpb(path, name, (ubeoru)ubepde.sqfaer(0), null);
	}

	public static ubeopr tisdpb(Stream stream, ubeoru order)
	{
		return tisdpb(stream, null, order);
	}

	public static ubeopr tisdpb(string path, ubeoru order, ubeosb settings)
	{
		return tisdpb(path, null, order, settings);
	}

	public static ubeopr tisdpb(string path, string name, ubeoru order)
	{
		return tisdpb(path, name, order, null);
	}

	public static ubeopr tisdpb(Stream stream, ubeoru order, ubeosb settings)
	{
		return tisdpb(stream, null, order, settings);
	}

	public static ubeopr tisdpb(Stream stream, string name, ubeoru order)
	{
		return tisdpb(stream, name, order, null);
	}

	public static ubeopr tisdpb(string path, string name, ubeoru order, ubeosb settings)
	{
		ubeopr result;
		// The file stream is disposed when this block ends, right after tisdpb returns.
		using (Stream stream = new FileStream(path, (FileMode)ubepde.sqfaer(6), (FileAccess)ubepde.sqfaer(1)))
		{
			ubeopr document = tisdpb(stream, name, order, settings);
			if (document != null)
			{
				// A null result is returned as is, without a path being set.
				document.efruxc = Path.GetFullPath(path);
			}
			result = document;
		}
		return result;
	}

	public static int ReadFileHeader(string path)
	{
		FileStream fileStream = null;
		try
		{
			// The existence check and the open use the path returned by ubepax.odpopq, not the one
			// passed in; its out value is discarded.
			string text = ubepax.odpopq(path, out var _);
			if (File.Exists(text))
			{
				fileStream = new FileStream(text, (FileMode)ubepde.sqfaer(6), (FileAccess)ubepde.sqfaer(1), (FileShare)ubepde.sqfaer(6));
				byte[] array = new byte[ubepde.sqfaer(56)];
				// The count read is ignored, so a short file leaves the rest of the buffer as
				// zeros.
				fileStream.Read(array, ubepde.sqfaer(0), ubepde.sqfaer(56));
				return tisdpb(array);
			}
		}
		catch
		{
		}
		finally
		{
			try
			{
				fileStream?.Close();
			}
			catch
			{
			}
		}
		// Reached when the file is missing or any step throws.
		return ubepde.sqfaer(0);
	}

	public static int ReadStreamHeader(Stream stream)
	{
		// -1 marks that Position was never read, so the finally block does not seek when reading
		// Position itself failed.
		long num = -1L;
		try
		{
			num = stream.Position;
			byte[] array = new byte[ubepde.sqfaer(56)];
			stream.Read(array, ubepde.sqfaer(0), ubepde.sqfaer(56));
			return tisdpb(array);
		}
		catch
		{
			return ubepde.sqfaer(0);
		}
		finally
		{
			try
			{
				if (num != -1L)
				{
					// Restores the caller's position so the header read does not consume the
					// stream.
					stream.Position = num;
				}
			}
			catch
			{
			}
		}
	}

	public static int ReadHeader(byte[] header)
	{
		return tisdpb(header);
	}
}
}
