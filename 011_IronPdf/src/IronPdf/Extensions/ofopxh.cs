/*
 * Exposes the executing assembly's version as a string. It is computed on first read, cached in a
 * static field and replaced by an empty string if it is null.
 */
namespace IronPdf.Extensions
{
    internal class ofopxh
    {
        private static string version;

        public static string AssemblyVersion
        {
            get
            {
                if (version != null)
                {
                    return version;
                }
                version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                if (version == null)
                {
                    version = string.Empty;
                }
                return version;
            }
        }

        static ofopxh()
        {
        }
    }
}
