/*
 * Builds numbered output file paths from one path template, and wraps byte arrays in in-memory
 * streams for callers that need a Stream.
 */
using System.IO;

namespace Iron.Pdf.Extensions
{
	internal static class FilePathHelper
	{
		internal static string GetIndexedFilePath(string path, int index, int count, string defaultExtension)
		{
			string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(path);
			string text = Path.GetExtension(path);
			string directoryName = Path.GetDirectoryName(path);
			// When the file name holds the placeholder token, every occurrence becomes the index.
			// Otherwise a separator and the index are appended only when count exceeds the
			// constant threshold.
			if (fileNameWithoutExtension.Contains(yoxoko.ivmygw(194439)))
			{
				fileNameWithoutExtension = fileNameWithoutExtension.Replace(yoxoko.ivmygw(194439), $"{index}");
			}
			else if (count > yoxokp.ivmygz(0))
			{
				fileNameWithoutExtension = $"{fileNameWithoutExtension}{yoxoko.ivmygw(194441)}{index}";
			}
			// A path without an extension takes defaultExtension, which is concatenated directly,
			// so it must carry its own leading dot if one is wanted.
			if (string.IsNullOrWhiteSpace(text))
			{
				text = defaultExtension;
			}
			return Path.Combine(directoryName, fileNameWithoutExtension + text);
		}

		internal static Stream ToStream(byte[] data)
		{
			Stream stream = new MemoryStream(data);
			stream.Position = (long)yoxokp.ivmygz(1);
			return stream;
		}
	}
}
