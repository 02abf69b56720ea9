/*
 * Caches the executing assembly's version string on first access and returns the cached value
 * afterwards, falling back to an empty string if ToString yields null.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal class newxej
    {
        private static string version;

        public static string AssemblyVersion
        {
            get
            {
                if (version == null)
                {
                    version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    if (version == null)
                    {
                        version = string.Empty;
                    }
                }

                return version;
            }
        }
    }
}
