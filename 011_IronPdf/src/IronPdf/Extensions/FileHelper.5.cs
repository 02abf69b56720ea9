/*
 * Copies a file over any existing destination, first creating the target directory and clearing a
 * read-only flag that would block the overwrite; a missing source is skipped.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal struct FileHelper
	{
		internal static void CopyFile(string sourcePath, string destinationPath)
		{
			if (!File.Exists(sourcePath))
			{
				return;
			}
			Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));
			FileHelper.ClearReadOnly(destinationPath);
			File.Copy(sourcePath, destinationPath, true);
		}

		internal static void ClearReadOnly(string path)
		{
			if (!File.Exists(path))
			{
				return;
			}
			File.SetAttributes(path, (File.GetAttributes(path) & ~FileAttributes.ReadOnly));
		}
	}
}
