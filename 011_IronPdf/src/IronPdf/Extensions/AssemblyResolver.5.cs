/*
 * Hooks the current AppDomain's assembly resolve event so that a failed lookup first retries
 * Assembly.Load by full name, with a per-thread flag blocking re-entry, and otherwise loads the
 * simple-named .dll beside the assembly returned by Installation.xae().
 */
using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal class AssemblyResolver
    {
        public AssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
        }

        /// <summary>
        /// Per-thread, so a nested resolve on one thread never blocks resolves running on other
        /// threads.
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
                Assembly assembly;
                resolving = true;
                try
                {
                    assembly = Assembly.Load(args.Name);
                }
                finally
                {
                    resolving = false;
                }
                if (assembly == null)
                {
                    throw new NullReferenceException();
                }
                return assembly;
            }
            catch
            {
                var parts = args.Name.Split(new[]
                {
                    ',',
                });
                return Assembly.LoadFrom(Path.GetDirectoryName(Installation.xae().Location) + "\\" + parts[0].Trim() + ".dll");
            }
        }
    }
}
