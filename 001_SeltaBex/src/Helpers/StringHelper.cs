using System.Text.RegularExpressions;

namespace SeltaBex.Helpers
{
    /// <summary>
    /// Checks on the names a course is published under: the course code is the name of the
    /// module folder and of the folder inside the course package.
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// Keeps the letters, digits, '-' and '_' of the name, so "My Course (2)" gives "MyCourse2".
        /// </summary>
        public static string CleanupCourseCode(string name)
        {
            return name == null ? string.Empty : Regex.Replace(name, @"[^\p{L}\p{Nd}_\-]", string.Empty);
        }

        /// <summary>
        /// True when the name holds anything but letters, digits, spaces, '-', '_' and '.'.
        /// </summary>
        public static bool ContainsSpecialCharacters(string name)
        {
            return Regex.IsMatch(name, @"[^\p{L}\p{Nd} _\-\.]");
        }
    }
}
