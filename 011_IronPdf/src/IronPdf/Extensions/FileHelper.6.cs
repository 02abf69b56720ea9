/*
 * Copies a file over any existing destination, first creating the destination folder and masking
 * the attributes of an existing target; a missing source is skipped without error.
 */
using System.IO;
namespace IronPdf.Extensions
{
  internal struct FileHelper
  {
    internal static void CopyFile(string source, string destination)
    {
      if (!File.Exists(source))
        return;
      Directory.CreateDirectory(Path.GetDirectoryName(destination));
      ClearAttributes(destination);
      File.Copy(source, destination, true);
    }

    internal static void ClearAttributes(string path)
    {
      if (!File.Exists(path))
        return;
      // A path that does not exist is left alone; otherwise its current attributes are ANDed with
      // a fixed mask and the result is written back.
      File.SetAttributes(path, (FileAttributes) ((int) File.GetAttributes(path) & ubepde.sqfaer(30)));
    }
  }
}
