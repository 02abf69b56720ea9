/*
 * Answers the current AppDomain's failed assembly lookups once an instance is constructed. The
 * handler first retries a normal load by name, with a per-thread flag that stops it from recursing
 * into itself. If that load throws, it loads a DLL named by the first part of the requested name
 * from runtimes\win-x86\native beside the PdfDocument assembly.
 */
#pragma warning disable
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Reflection;

    using IronPdf.Exceptions;

    internal class AssemblyResolver
    {
        public AssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);
        }

        /// <summary>
        /// ThreadStatic gives each thread its own flag, so parallel resolves on other threads are
        /// not refused.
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
                    // Clearing the flag in finally keeps a throwing load from disabling the
                    // handler for this thread.
                    resolving = false;
                }
                if (assembly != null)
                    return assembly;
                else
                    throw new NullReferenceException();
            }
            catch
            {
                var nameParts = args.Name.Split(',');
                var asmPath = Path.GetDirectoryName(typeof(PdfDocument).Assembly.Location) + @"\runtimes\win-x86\native\" + nameParts[0].Trim() + ".dll";
                return Assembly.LoadFrom(asmPath);
            }
        }
    }
}
