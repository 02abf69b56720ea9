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

        public static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            try
            {
                var assembly = Assembly.Load(args.Name);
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
                    '.',
                });
                return Assembly.LoadFrom(Path.GetDirectoryName(Installation.xae().Location) + "\\" + parts[0].Trim() + ".dll");
            }
        }
    }
}
