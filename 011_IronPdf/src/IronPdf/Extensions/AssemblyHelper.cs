/*
 * Hooks assembly resolution for the current app domain: a failed lookup is first retried as a
 * normal load by the full requested name, and if that fails or yields null, a DLL named after the
 * simple assembly name is loaded from the folder holding the PdfDocument assembly. A thread-static
 * flag keeps the retry from re-entering the handler, and each construction adds one more
 * registration.
 */
using System;
using System.Reflection;
using System.IO;

namespace IronPdf.Extensions
{
    internal class AssemblyHelper
    {
        public AssemblyHelper()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        [ThreadStatic]
        private static bool resolving;

        public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            Assembly assembly = null;
            try
            {
                resolving = true;
                try
                {
                    assembly = Assembly.Load(args.Name);
                }
                finally
                {
                    resolving = false;
                }

                if (assembly != null)
                {
                    return assembly;
                }

                // Throwing here routes a null load result into the same directory fallback as a
                // failed load.
                throw new NullReferenceException();
            }
            catch
            {
                string[] assemblyName = args.Name.Split(',');
                string path = Path.GetDirectoryName(typeof(IronPdf.PdfDocument).Assembly.Location) + "\\" + assemblyName[0].Trim() + ".dll";

                return Assembly.LoadFrom(path);
            }
        }
    }
}
