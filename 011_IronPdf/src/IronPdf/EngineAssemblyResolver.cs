using System;
using System.IO;
using System.Linq;
using System.Reflection;
using IronPdf.Extensions;

namespace IronPdf
{
    /// <summary>
    /// Resolves dependent assemblies from the folder that holds the IronPdf assembly
    /// </summary>
    internal class EngineAssemblyResolver
    {
        /// <summary>
        /// Instantiate and Apply AssemblyResolver
        /// </summary>
        public EngineAssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolveEventHandler;
        }

        [ThreadStatic]
        private static bool resolving;

        /// <summary>
        /// Loads an assembly by name, falling back to the folder of the IronPdf assembly
        /// </summary>
        public static System.Reflection.Assembly ResolveEventHandler(object sender, ResolveEventArgs args)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            try
            {
                System.Reflection.Assembly alternate;
                resolving = true;
                try
                {
                    alternate = Assembly.Load(args.Name);
                }
                finally
                {
                    resolving = false;
                }
                return alternate ?? throw new NullReferenceException();
            }
            catch
            {
                // Only attempt 1 resolution 
                var assemblyBase = args.Name.Split(',')[0];
                var     dllPath                                                                                                                                                        = Path.GetDirectoryName(Installation.odokud().Location) + @"\" + assemblyBase.Trim() + ".dll";

                return Assembly.LoadFrom(dllPath);
            }
        }
    }
}
