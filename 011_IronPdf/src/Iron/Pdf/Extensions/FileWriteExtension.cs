/*
 * Builds per-page output file paths and wraps byte arrays in readable streams.
 */
namespace Iron.Pdf.Extensions;

using System.IO;

internal static class FileWriteExtension
{
    /// <summary>
    /// Example with pageIndex 3: "out/page-{page}.png" gives "out/page-3.png", and "out/report.png"
    /// gives "out/report_3.png" when batchIndex is 2 but stays unchanged when batchIndex is 1. A
    /// missing extension is replaced by fileExtension, which is appended as is and so needs its own
    /// dot.
    /// </summary>
    internal static string GetCorrectOrderFileName(string fileName, int pageIndex, int batchIndex, string fileExtension)
    {
        var fileBase = Path.GetFileNameWithoutExtension(fileName);
        var extension = Path.GetExtension(fileName);
        if (string.IsNullOrWhiteSpace(extension))
            extension = fileExtension;
        var folderPath = Path.GetDirectoryName(fileName);
        if (fileBase.Contains("{page}"))
        {
            fileBase = fileBase.Replace("{page}", $"{pageIndex}");
        }
        else if (batchIndex > 1)
        {
            fileBase = $"{fileBase}_{pageIndex}";
        }
        return Path.Combine(folderPath, fileBase + extension);
    }

    internal static Stream ConvertBytesToStream(byte[] byteContent)
    {
        Stream stream = new MemoryStream(byteContent);
        stream.Position = 0;
        return stream;
    }

}
