using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal class VersionHelper
    {
        public VersionHelper()
        {
            AppDomain.CurrentDomain.AssemblyResolve += OnResolveAssembly;
        }

        /// <summary>
        ///     To resolve the assembly loading at runtime
        ///     Occurs when the resolution of an assembly fails.
        /// </summary>
        public static Assembly OnResolveAssembly(object sender, ResolveEventArgs args)
        {
            try
            {
                var dllName = Assembly.Load(args.Name);
                if (dllName != null)
                    return dllName;
                else
                    throw new NullReferenceException();
            }
            catch
            {
                var assemblyname = args.Name.Split(',');
                return Assembly.LoadFrom($"{System.IO.Path.GetDirectoryName(Installation.GetCurrentAssembly().Location)}\\{assemblyname[0].Trim()}.dll");
            }
        }
    }
}
