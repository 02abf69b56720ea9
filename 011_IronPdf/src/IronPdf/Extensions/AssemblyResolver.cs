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
            // Each instance adds one more handler to the current AppDomain.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);
        }

        public static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            try
            {
                // A normal load by full name is tried first.
                var assembly = Assembly.Load(args.Name);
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
