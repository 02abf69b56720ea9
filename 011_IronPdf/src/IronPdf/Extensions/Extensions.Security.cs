/*
 * Once an instance is built, failed assembly resolves in the app domain are retried by full name,
 * and otherwise answered by loading a same-named .dll from the directory of
 * Installation.DependencyFolder().Location.
 */
using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal class extensionssecurity
    {
        public extensionssecurity()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainOnAssemblyResolve;
        }

        /// <summary>
        /// Per-thread, so the guard set on one thread never blocks resolves running on other
        /// threads.
        /// </summary>
        [ThreadStatic]
        private static bool resolving;

        public static Assembly CurrentDomainOnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            try
            {
                Assembly temp;
                resolving = true;
                try
                {
                    temp = Assembly.Load(args.Name);
                }
                finally
                {
                    resolving = false;
                }
                if (temp != null) return temp;
                // Turns a null result into an exception so the catch falls back to loading from
                // disk.
                throw new NullReferenceException();
            }
            catch
            {
                var assemblyName = args.Name.Split(',');

                return Assembly.LoadFrom(Path.GetDirectoryName(Installation.DependencyFolder().Location) +
                                         Path.DirectorySeparatorChar + assemblyName[0].Trim() + ".dll");
            }
        }
    }
}
