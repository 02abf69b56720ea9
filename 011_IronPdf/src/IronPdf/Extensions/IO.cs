using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class IO
    {
        /// <summary>
        /// Append /page_{pageNumber}/page_Number{extension} to fileName.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="totalPages">total number of pages</param>
        /// <param name="mimeType"></param>
        /// <returns>The new file path</returns>
        internal static string AppendPageNumberToFileName(string fileName, int pageNumber, int totalPages, string mimeType)
        {
            string fileNameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(fileName);
            string extension = System.IO.Path.GetExtension(fileName);

            // extension may be empty but not null when fileName has ., i.e. 17.11.2014-drawing-to-file.png
            if (string.IsNullOrWhiteSpace(extension))
            {
                // The mimeType argument is used as the extension as given, so it must already look
                // like an extension such as ".png".
                extension = mimeType; 
            }

            // directory path for case input is simple file name without path
            string directory = System.IO.Path.GetDirectoryName(fileName);

            if (fileNameWithoutExt.Contains("_page_"))
            {
                fileNameWithoutExt = fileNameWithoutExt.Replace("_page_", $"_page_{pageNumber}");
            }
            else if (totalPages > 1)
            {
                fileNameWithoutExt = $"{fileNameWithoutExt}_page_{pageNumber}";
            }

            return System.IO.Path.Combine(directory, fileNameWithoutExt + extension);

        }

        internal static System.IO.Stream MemoryStreamFromByteArray(System.Byte[] data)
        {
            System.IO.Stream stream = new System.IO.MemoryStream(data);
            // The stream owns the given array and is not copied from it; the position is set to 0
            // explicitly.
            stream.Position = 0;
            return stream;
        }
    }
}
