/*
 * Hooks the current AppDomain's assembly resolution. A failed load is first retried by its full
 * name, and if that fails, a DLL named after the first part of the requested name is loaded from
 * the directory of the assembly returned by Installation.wzv().
 */
using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal class pwways
    {
        public pwways()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(tlufhv);
        }

        /// <summary>
        /// The flag is per thread, so a resolve running on one thread does not suppress resolves
        /// running on other threads.
        /// </summary>
        [ThreadStatic]
        private static bool resolving;

        public static Assembly tlufhv(object sender, ResolveEventArgs args)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            try
            {
                Assembly assembly;
                resolving = true;
                try
                {
                    assembly = Assembly.Load(args.Name);
                }
                finally
                {
                    // Resetting the flag in finally stops a throwing Load from leaving this thread
                    // answering every later resolve with null.
                    resolving = false;
                }
                if (assembly != null)
                {
                    return assembly;
                }

                // A null result is turned into an exception so that the catch block's directory
                // fallback handles it.
                throw new NullReferenceException();
            }
            catch
            {
                string name = args.Name;
                char[] separators = new char[pwweyq.fcnweh(1)];
                separators[pwweyq.fcnweh(0)] = (char)pwweyq.fcnweh(46);
                string[] parts = name.Split(separators);
                return Assembly.LoadFrom(Path.GetDirectoryName(Installation.wzv().Location) + pwweyr.bddbwd(@"/", 61248) + parts[pwweyq.fcnweh(0)].Trim() + pwweyr.bddbwd(@".dll", 61733));
            }
        }
    }
}
