/*
 * Hooks assembly resolution for the current application domain: each AssemblyResolver constructed
 * adds one more handler registration. The handler first retries a failed load by the requested
 * name, then falls back to loading a file next to the assembly returned by Installation.wclbjv.
 */
using System;
using System.Reflection;
using System.IO;

namespace IronPdf.Extensions
{
    class AssemblyResolver
    {
        public AssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);
        }

        /// <summary>
        /// Marks that this thread is inside the handler's own Assembly.Load, so nested resolve
        /// events on that thread are declined while other threads resolve independently.
        /// </summary>
        [ThreadStatic]
        private static bool resolving;

        public static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            try
            {
                Assembly aAssembly;
                resolving = true;
                try
                {
                    aAssembly = Assembly.Load(args.Name);
                }
                finally
                {
                    // Clearing the flag in finally keeps later resolves on this thread working
                    // even when Load throws.
                    resolving = false;
                }
                if (aAssembly != null)
                {
                    return aAssembly;
                } else
                {
                    // Routes a null load result into the same file-based fallback as a load
                    // exception.
                    throw new NullReferenceException();
                }
            }
            catch
            {
                // Any exception thrown by LoadFrom here leaves the handler uncaught.
                var assemblyName = args.Name.Split(new char[] { (char)tomokh.bfpxhg(46) })[tomokh.bfpxhg(0)];
                return Assembly.LoadFrom(Path.GetDirectoryName(Installation.wclbjv().Location) + tomokk.bfpxhq("", 61511) + assemblyName.Trim() + tomokk.bfpxhq("", 58653));
            }
        }
    }
}
