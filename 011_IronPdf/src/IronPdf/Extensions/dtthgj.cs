/*
 * Handles failed assembly loads in the current AppDomain. Constructing dtthgj subscribes ccugyq to
 * AssemblyResolve, and each new instance adds another subscription. ccugyq first retries
 * Assembly.Load with the full requested name. When that throws or returns null, it builds a path
 * from the directory of Installation.kpmgri().Location and the simple assembly name, then calls
 * Assembly.LoadFrom.
 */
using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions {
    internal class dtthgj {
        public dtthgj() {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ccugyq);
        }

        /// <summary>
        /// The flag is per thread, so it blocks only re-entrant resolves on the same thread.
        /// </summary>
        [ThreadStatic]
        private static bool resolving;

        public static Assembly ccugyq(object sender, ResolveEventArgs args) {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            Assembly result = null;
            try {
                Assembly assembly;
                resolving = true;
                try {
                    assembly = Assembly.Load(args.Name);
                } finally {
                    // Cleared in finally so that a throwing Load does not leave later resolves on
                    // this thread blocked.
                    resolving = false;
                }
                if (assembly != null) {
                    result = assembly;
                } else {
                    // Sends a null result into the file path below.
                    throw new NullReferenceException();
                }
            } catch {
                string name = args.Name;
                // For "Foo.Bar, Culture=neutral", parts[0] is "Foo.Bar".
                string[] parts = name.Split(new char[] { ',' });
                string path = Path.GetDirectoryName(Installation.kpmgri().Location) + dttmlo.bbcvlm("", 58736) + parts[0].Trim() + dttmlo.bbcvlm("", 58230);
                // An exception from LoadFrom is not caught and leaves the handler.
                result = Assembly.LoadFrom(path);
            }
            return result;
        }
    }
}
