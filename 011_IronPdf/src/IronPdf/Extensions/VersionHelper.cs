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

        [ThreadStatic]
        private static bool resolving;

        /// <summary>
        ///     To resolve the assembly loading at runtime
        ///     Occurs when the resolution of an assembly fails.
        /// </summary>
        public static Assembly OnResolveAssembly(object sender, ResolveEventArgs args)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            try
            {
                Assembly dllName;
                resolving = true;
                try
                {
                    dllName = Assembly.Load(args.Name);
                }
                finally
                {
                    resolving = false;
                }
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
