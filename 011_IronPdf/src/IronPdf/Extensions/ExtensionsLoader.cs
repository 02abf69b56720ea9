/*
 * Hooks the current application domain's AssemblyResolve event to answer failed loads. It first
 * retries the load by name, then loads a file built from the name's first dot-separated segment,
 * placed beside the directory of Installation.xab().Location.
 */
using System;
using System.IO;
using System.Reflection;
using IronPdf.Diagnostics;

namespace IronPdf.Extensions
{
    internal class ExtensionsLoader
    {
        /// <summary>
        /// Instantiate our Extensions class
        /// </summary>
        public ExtensionsLoader()
        {
            // Each new instance adds one more subscription, and none is ever removed.
            System.AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);
        }

        /// <summary>
        /// The flag is per thread, so a resolve raised on another thread is not blocked by this
        /// thread's load.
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
                Assembly asm;
                resolving = true;
                try
                {
                    asm = Assembly.Load(args.Name);
                }
                finally
                {
                    resolving = false;
                }
                if (asm != null)
                    return asm;
                else
                    throw new NullReferenceException();
            }
            catch
            {
                var filenamePattern = args.Name.Split('.')[kbljmm.ohbdnm(0)];
                return Assembly.LoadFrom(Path.GetDirectoryName(Installation.xab().Location) + kbljmn.uemyro("", 60459) + filenamePattern.Trim() + kbljmn.uemyro("", 58214));
            }
        }
    }
}
