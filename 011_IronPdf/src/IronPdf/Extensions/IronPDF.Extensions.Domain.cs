/*
 * Subscribes to the current AppDomain's assembly-resolve event on construction. A failed resolve
 * is first retried as a normal load by name. If that throws or yields null, the same-named DLL is
 * loaded from the directory of Installation.xal().Location. A thread-static flag keeps the retry
 * from recursing into the handler.
 */
using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal class Domain
    {
        public Domain()
        {
            // Each new Domain adds another subscription, and the shown code never removes it.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolver);
        }

        /// <summary>
        /// Per thread, so a resolve running on one thread does not suppress resolves on other
        /// threads.
        /// </summary>
        [ThreadStatic]
        private static bool resolving;

        public static Assembly AssemblyResolver(object that, ResolveEventArgs AppDomainAssemblyEventArgs)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            try
            {
                Assembly appbase;
                resolving = true;
                try
                {
                    appbase = Assembly.Load(AppDomainAssemblyEventArgs.Name);
                }
                finally
                {
                    resolving = false;
                }
                if (appbase != null)
                {
                    return appbase;
                }
                // Sends a null load result into the file-based fallback in the catch.
                throw new NullReferenceException();
            }
            catch(Exception)
            {
                // Keeps the simple name before the first comma, e.g. "Foo, Culture=neutral" gives
                // "Foo".
                string AssemblyReferencePath = AppDomainAssemblyEventArgs.Name.Split(',')[0];
                var root = Path.GetDirectoryName(Installation.xal().Location) + "\\" + AssemblyReferencePath.Trim() + ".dll";
                return Assembly.LoadFrom(root);
            }
        }
    }
}
