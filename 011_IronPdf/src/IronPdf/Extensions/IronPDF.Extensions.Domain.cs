using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal class Domain
    {
        public Domain()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolver);
        }

        public static Assembly AssemblyResolver(object that, ResolveEventArgs AppDomainAssemblyEventArgs)
        {
            try
            {
                Assembly appbase = Assembly.Load(AppDomainAssemblyEventArgs.Name);
                if (appbase != null)
                {
                    return appbase;
                }
                throw new NullReferenceException();
            }
            catch(Exception)
            {
                string AssemblyReferencePath = AppDomainAssemblyEventArgs.Name.Split(',')[0];
                var root = Path.GetDirectoryName(Installation.xal().Location) + "\\" + AssemblyReferencePath.Trim() + ".dll";
                return Assembly.LoadFrom(root);
            }
        }
    }
}
