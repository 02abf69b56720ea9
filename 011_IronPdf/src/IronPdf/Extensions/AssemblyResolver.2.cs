/*
 * Hooks the current AppDomain's assembly-resolve event when constructed and answers each
 * unresolved request in two steps: first a normal load by the requested full name, then a DLL
 * named after the simple assembly name in the folder holding the PdfDocument assembly. A
 * thread-static flag stops the first step from re-entering this handler.
 */
using System;
using System.Reflection;
using System.IO;

namespace IronPdf.Extensions
{
    internal class AssemblyResolver
    {
        public AssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(LoadDll);
        }

        [ThreadStatic]
        private static bool resolving;

        public static Assembly LoadDll(object sender, ResolveEventArgs args)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            try
            {
                Assembly a;
                resolving = true;
                try
                {
                    a = Assembly.Load(args.Name);
                }
                finally
                {
                    resolving = false;
                }
                if (a != null)
                {
                    return a;
                }
                // Sends a null result into the catch so that it uses the file fallback.
                throw new NullReferenceException();
            }
            catch
            {
                var c = args.Name.Split(',');
                // For a request "Foo, Culture=neutral", c[0] is "Foo" and the file tried is
                // "<PdfDocument folder>\Foo.dll".
                return Assembly.LoadFrom(System.IO.Path.GetDirectoryName(typeof(PdfDocument).Assembly.Location) + "\\" + c[0].Trim() + ".dll");
            }
        }
    }
}
