using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class Extensions
    {
        #region Image Extensions

        /// <summary>
        /// Convert each PDF page to an image.
        /// </summary>
        /// <returns>Enumerable collection of System.Drawing.Image</returns>
        internal static IEnumerable<Image> ConvertToImage(this PdfDocument pdf)
        {
            // Pages are converted one at a time as the caller enumerates.
            foreach (var bytes in pdf.RasterizeToImageBytes())
            {
                // The stream is left open because an Image created from a stream needs that stream
                // for as long as the image is used.
                yield return Image.FromStream(new MemoryStream(bytes));
            }
        }

        /// <summary>
        /// Convert each page of this PDFDocument to an image
        /// </summary>
        /// <returns>Enumerable collection of System.Drawing.Image</returns>
        public static IEnumerable<Image> ToImages(this PdfDocument pdf)
        {
            foreach (var image in pdf.RasterizeToImages())
            {
                yield return image;
            }
        }

        #endregion

        #region Loading Files
        /// <summary>
        /// Enumerable list of PDF files from the specified directory
        /// </summary>
        /// <returns>Enumerable collection of strings</returns>
        public static IEnumerable<string> GetFiles(FileSystemInfo filePath)
        {
            // Iterator bodies run lazily, so this refresh and the checks below happen on first
            // enumeration, not when the method is called. Refresh reloads the cached attributes so
            // a path created or changed since the FileSystemInfo was built is seen correctly.
            filePath.Refresh();
            if (Directory.Exists(filePath.FullName))
            {
                // Only the top level of the folder is searched. A folder with no PDFs yields an
                // empty sequence.
                foreach (FileInfo file in new DirectoryInfo(filePath.FullName).GetFiles("*.pdf"))
                {
                    yield return file.FullName;
                }
            }
            else if (filePath.Exists)
            {
                yield return filePath.FullName;
            }
        }
        /// <summary>
        /// Enumerable list of PDF files from the specified directory
        /// </summary>
        /// <param name="filePath">File or directory path</param>
        /// <returns>Enumerable collection of strings</returns>
        public static IEnumerable<string> EnumerateFiles(this FileSystemInfo filePath)
        {
            // Refresh runs on first enumeration so stale cached attributes are not used.
            filePath.Refresh();
            if (Directory.Exists(filePath.FullName))
            {
                foreach (FileInfo file in new DirectoryInfo(filePath.FullName).GetFiles("*.pdf"))
                {
                    yield return file.FullName;
                }
            }
            else if (filePath.Exists)
            {
                yield return filePath.FullName;
            }
        }
        #endregion
    }
}
