/*
 * Builds and splits delimited configuration paths around the single KeyDelimiter string. Combine
 * joins segments with it, GetSectionKey keeps the text after the last delimiter and GetParentPath
 * the text before it.
 */
namespace IronPdf.Extensions
{
    internal static class ConfigurationPath
    {
        /// <summary>
        /// Only a null array throws; null elements inside it are joined as empty strings by
        /// string.Join.
        /// </summary>
        public static string Combine(params string[] pathSegments)
        {
            if (pathSegments == null)
            {
                throw new System.ArgumentNullException(esyylf.vnctqi(552201));
            }

            return
                string.Join(
                    KeyDelimiter,
                    pathSegments);
        }

        public static string Combine(
            System.Collections.Generic.IEnumerable<string> pathSegments)
        {
            if (pathSegments == null)
            {
                throw new System.ArgumentNullException(esyylf.vnctqi(552254));
            }
            return
               string.Join(
                   KeyDelimiter,
                   pathSegments);
        }

        public static string GetSectionKey(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return
                    path;
            }
            // The search mode is esyylg.vnctql(3) cast to StringComparison, and the same mode is
            // used in GetParentPath.
            var lastDelimiterIndex = path.LastIndexOf(
                KeyDelimiter,
                (System.StringComparison)esyylg.vnctql(3)
            );
            // With no delimiter the whole path is the key. A trailing delimiter yields an empty
            // key.
            return
                lastDelimiterIndex != -1 ?
                    path.Substring(lastDelimiterIndex + 1) :
                    path;
        }

        public static string GetParentPath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                // Null or empty paths, and paths without a delimiter, have no parent and give
                // null.
                return null;
            }
            var lastDelimiterIndex = path.LastIndexOf(
                KeyDelimiter,
                (System.StringComparison)esyylg.vnctql(3)
            );
            return
                lastDelimiterIndex != -1 ?
                    path.Substring(0, lastDelimiterIndex) :
                    null;
        }

        /// <summary>
        /// Static readonly, so it is set before any member of the class first runs; every method
        /// here depends on it.
        /// </summary>
        public static readonly string KeyDelimiter = esyylf.vnctqi(552227);
    }
}
