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

        /// <summary>
        /// Loads an assembly by name, falling back to the folder of the IronPdf assembly
        /// </summary>
        public static System.Reflection.Assembly ResolveEventHandler(object sender, ResolveEventArgs args)
        {
            try
            {
                var alternate = Assembly.Load(args.Name);
                return alternate ?? throw new NullReferenceException();
            }
            catch
            {
                // Only attempt 1 resolution 
                var assemblyBase = args.Name.Split('.')[0];
                var     dllPath                                                                                                                                                        = Path.GetDirectoryName(Installation.odokud().Location) + @"\" + assemblyBase.Trim() + ".dll";

                return Assembly.LoadFrom(dllPath);
            }
        }
    }
}
