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

        public static Assembly LoadDll(object sender, ResolveEventArgs args)
        {
            try
            {
                var a = Assembly.Load(args.Name);
                if (a != null)
                {
                    return a;
                }
                throw new NullReferenceException();
            }
            catch
            {
                var c = args.Name.Split(',');
                return Assembly.LoadFrom(System.IO.Path.GetDirectoryName(typeof(PdfDocument).Assembly.Location) + "\\" + c[0].Trim() + ".dll");
            }
        }
    }
}
