using System.IO;

namespace IronPdf.Extensions;

/// <summary>
///     Provides utilities for file and stream operations used by IronPDF, including
///     filename generation for renderers and byte-to-stream conversion.
/// </summary>
internal static class FileManager
{
    /// <summary>
    /// "page#.pdf" with index 3 gives "page3.pdf". With no '#', "report.pdf", index 2 and a total
    /// of 5 give "report-2.pdf", and a single file keeps its name. defaultExtension is appended as
    /// given, so it needs the leading dot that Path.GetExtension returns.
    /// </summary>
    internal static string BuildNumberedFilePath(string filePath, int index, int totalCount, string defaultExtension)
    {
        // Split the incoming file path into its components so we can rebuild the name.
        var name  = Path.GetFileNameWithoutExtension(filePath);
        var ext   = Path.GetExtension(filePath);
        if (string.IsNullOrWhiteSpace(ext)) ext = defaultExtension;          // caller supplied an extension-less name
        var dir   = Path.GetDirectoryName(filePath);

        // A "#" marker in the file name is replaced with the counter.
        if (name.Contains("#"))
        {
            name           = name.Replace("#", index.ToString());
        }
        // No marker: when more than one file is produced, append the counter so files do not
        // overwrite each other.
        else if (totalCount > 1)
        {
            name = $"{name}-{index}";
        }

        
        return Path.Combine((string)dir, $"{name}{ext}");
    }

    /// <summary>
    /// Wraps a byte array in a stream positioned at its start.
    /// </summary>
    internal static System.IO.Stream BytesToStream(byte[]? bytes)
    {
        // The stream writes through to the caller's array and cannot grow.
        var ms = new MemoryStream(bytes);
        ms.Position = 0;
        return ms;
    }
}
