/*
 * Constructing esypnr adds an AssemblyResolve handler to the current domain. The handler first
 * retries a normal load of the requested name. If that load fails or throws, it loads a file from
 * the directory of Installation.xgasyl(), named from the part of the requested name before a
 * separator char.
 */
using System;
using System.Reflection;
using System.IO;

namespace IronPdf.Extensions
{
    internal class esypnr
    {
        public esypnr()
        {
            AppDomain.CurrentDomain.AssemblyResolve += esfbwp;
        }

        /// <summary>
        /// Kept per thread, so only a resolve raised on the loading thread itself is refused.
        /// </summary>
        [ThreadStatic]
        private static bool resolving;

        public static Assembly esfbwp(object sender, ResolveEventArgs args)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            try
            {
                Assembly assembly;
                resolving = true;
                try
                {
                    assembly = Assembly.Load(args.Name);
                }
                finally
                {
                    // Reset in finally, so a load that throws does not block later resolves on
                    // this thread.
                    resolving = false;
                }
                if (assembly != (Assembly) null)
                {
                    return assembly;
                }

                // Throwing sends a null result into the file-based fallback below.
                throw new NullReferenceException();
            }
            catch
            {
                char[] separators = new char[esyylg.vnctql(2)];
                separators[esyylg.vnctql(0)] = (char) esyylg.vnctql(43);
                string[] browml = args.Name.Split(separators);
                return Assembly.LoadFrom(Path.GetDirectoryName(Installation.xgasyl().Location) + esyylf.vnctqi(1890) +
                                         browml[esyylg.vnctql(0)].Trim() + esyylf.vnctqi(1900));
            }
        }
    }
}
