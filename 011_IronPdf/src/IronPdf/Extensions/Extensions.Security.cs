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

        public static Assembly CurrentDomainOnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                var temp = Assembly.Load(args.Name);
                if (temp != null) return temp;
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
