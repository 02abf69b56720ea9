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

        public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly assembly = null;
            try
            {
                assembly = Assembly.Load(args.Name);

                if (assembly != null)
                {
                    return assembly;
                }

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
