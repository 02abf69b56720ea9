using System.Linq;
using System.Security.Permissions;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides a set of static methods for processing files.
    /// </summary>
    internal struct StringHelper
    {
        /// <summary>
        /// Copies the source over the destination if the source exists.
        /// </summary>
        /// <param name="the_source">The source.</param>
        /// <param name="the_destination">The destination.</param>
        internal static void CopyIfExists(string the_source, string the_destination)
        {
            if (!System.IO.File.Exists(the_source))
            {
                return;
            }
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(the_destination));
            ClearReadonly(the_destination);
            System.IO.File.Copy(the_source, the_destination, true);
        }

        /// <summary>
        /// Removes the read-only attribute from an existing file.
        /// </summary>
        /// <param name="the_file">The file.</param>
        internal static void ClearReadonly(string the_file)
        {
            if (!System.IO.File.Exists(the_file))
            {
                return;
            }
            System.IO.File.SetAttributes(the_file,
                System.IO.File.GetAttributes(the_file) & (~System.IO.FileAttributes.ReadOnly));
        }
    }
}
