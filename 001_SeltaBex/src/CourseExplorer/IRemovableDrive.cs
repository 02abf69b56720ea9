/*
 * Declares a source of removable drive identifiers, returned as strings.
 */
using System.Collections.Generic;

namespace SeltaBex.CourseExplorer
{
    public interface IRemovableDrive
    {
        IEnumerable<string> GetRemovableDrives();
    }
}
