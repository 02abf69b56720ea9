/*
 * Adds a fallback to the application domain's assembly resolution. Constructing an instance
 * subscribes the static handler, and each further instance adds another subscription. The handler
 * first retries a normal load by the requested name. If that fails, it loads a file whose path is
 * built from the directory of Installation.xas()'s location, a fixed string, the leading segment
 * of the requested name and a fixed suffix.
 */
using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    class jbywiy
    {
        public jbywiy()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(fppxle);
        }
        /// <summary>
        /// Because the flag is thread-static, the re-entry guard blocks only those resolves raised
        /// on the thread that is doing the load.
        /// </summary>
        [ThreadStatic]
        private static bool resolving;

        public static Assembly fppxle(object jd, ResolveEventArgs a)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            try
            {
                Assembly b;
                resolving = true;
                try
                {
                    b = Assembly.Load(a.Name);
                }
                finally
                {
                    // Resetting in finally means a throwing load cannot leave the guard set, which
                    // would make later resolves on this thread return null.
                    resolving = false;
                }
                if (b != null)
                {
                    return b;
                }
                // Sends a null load result into the same file fallback as a failed load.
                throw new NullReferenceException();
            }
            catch
            {
                // If this load throws, the exception leaves the handler.
                return System.Reflection.Assembly.LoadFrom(Path.GetDirectoryName(Installation.xas().Location) + jbzaiz.upnwfu("", 62541) + a.Name.Split((char)jbzaiw.upnwfu(46))[jbzaiw.upnwfu(0)].Trim() + jbzaiz.upnwfu("", 58557));
            }
        }
    }
}
