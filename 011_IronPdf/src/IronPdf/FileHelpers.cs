using System;
using System.IO;

namespace IronPdf;

/// <summary>
/// Provides utility methodes for files.
/// </summary>
internal static class FileHelpers
{
    /// <summary>
    /// Constructs the file path. Optionally adds page numbers to the description.
    /// </summary>
    /// <param name="fileNamePattern">The file description, with or without an extension.</param>
    /// <param name="pageNo">. Optional. Start page number if creating an image for each page.</param>
    /// <param name="pageCount">. Optional. Page count if creating an image for each page.</param>
    /// <param name="defaultExtension">The default file extension to use if no extension in the description.</param>
    /// <returns>Full file path.</returns>
    internal static string CreateFilePath(string fileNamePattern, int pageNo, int pageCount, string defaultExtension)
    {
        // remove extension from description
        string description = Path.GetFileNameWithoutExtension(fileNamePattern);

        // get extension from description or use defaultExtensionLength
        string extension = Path.GetExtension(fileNamePattern);
        if (string.IsNullOrWhiteSpace(extension))
        {
            extension = defaultExtension;
        }

        // get folder from description
        string folder = Path.GetDirectoryName(fileNamePattern);

        // A "*" in the name always takes the page number, even for a single page; otherwise
        // "_pg{pageNo}" is added only when pageCount > 1, giving "out_pg3.png" from "out".
        if (description.Contains("*"))
        {
            // replace the * with page number, if the vest is configure
            description = description.Replace("*", $"{pageNo}");
        }
        else if (pageCount > 1)
        {
            // multiple files are being created, add page numbers
            description = $"{description}_pg{pageNo}";
        }

        // Combine folder and description with extension
        return Path.Combine(folder, description + extension);
    }

    /// <summary>
    /// A MemoryStream already starts at position 0; the stream wraps the same array that was passed
    /// in.
    /// </summary>
    internal static Stream GetStream(byte[] binaryData)
    {
        Stream stream = new MemoryStream(binaryData);
        stream.Position = 0;
        return stream;
    }
}
