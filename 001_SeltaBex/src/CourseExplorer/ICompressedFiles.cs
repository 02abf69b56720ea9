/*
 * Declares a filter that returns the paths accepted as content zip files.
 */
using System.Collections.Generic;

namespace SeltaBex.CourseExplorer
{
    public interface ICompressedFiles
    {
        IEnumerable<string> GetValidContentZipFiles(IEnumerable<string> paths);
    }
}
