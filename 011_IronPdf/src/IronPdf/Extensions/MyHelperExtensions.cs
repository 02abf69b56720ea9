using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// This class contains common helper methods
    /// </summary>
    internal static class MyHelperExtensions
    {
        /// <summary>
        /// Appends the specified <paramref name="count"/> to <paramref name="sourcePdfPath"/> thus returning modified Path string.
        /// </summary>
        internal static string AppendIndexToPath(string sourcePdfPath, int count, int pageCount, string defaultExtension)
        {
            // For example, "out.png" with count 3 and pageCount 5 gives "out_3.png", while
            // "page*.png" gives "page3.png".
            string fName = Path.GetFileNameWithoutExtension(sourcePdfPath);
            string ext = Path.GetExtension(sourcePdfPath);

            // Many run into the trap of exporting a PNG/JPG/BMP with no extension. So, we handle it gracefully
            if (string.IsNullOrWhiteSpace(ext))
            {
                // The extension is appended directly, so defaultExtension must include its leading
                // dot.
                ext = defaultExtension;
            }

            // For a bare file name this is empty, and Path.Combine then yields just the file name.
            string fDirectory = Path.GetDirectoryName(sourcePdfPath);
            if (fName.Contains("*"))
            {
                 fName = fName.Replace("*", string.Format("{0}", count));
            }
            else if (pageCount > 1)
            {
                // A single-page export keeps the plain name with no suffix.
                fName = string.Format("{0}_{1}", fName, count);
            }
            return Path.Combine(fDirectory, fName + ext);
        }

        internal static Stream ConvertToStream(byte[] arr)
        {
            Stream str = new MemoryStream(arr);
            str.Position = 0;
            return str;
        }
    }
}
