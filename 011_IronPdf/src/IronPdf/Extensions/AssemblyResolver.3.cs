/*
 * Hooks the AppDomain's assembly-resolve event so that a missing assembly is first retried with
 * Assembly.Load by full name and, if that throws or returns null, loaded from a file beside the
 * assembly returned by Installation.ygsuss(). Each constructed instance adds one more
 * subscription.
 */
using System;
using System.IO;
using System.Reflection;
#pragma warning disable CS1591
namespace IronPdf.Extensions
{
    internal class AssemblyResolver
    {       
        public AssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
        }
        /// <summary>
        /// Per-thread flag set only during this handler's own Assembly.Load call; clearing it in
        /// finally keeps a throwing load from leaving the thread blocked.
        /// </summary>
        [ThreadStatic]
        private static bool resolving;

        public static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            // A resolve raised by the load below is answered with null so that load fails.
            if (resolving)
                return null;
            try
            {
                Assembly o;
                resolving = true;
                try
                {
                    o = Assembly.Load(args.Name);
                }
                finally
                {
                    resolving = false;
                }
                if (o != null)
                {
                    return o;
                }
                throw new NullReferenceException();
            }
            catch
            {
                // The file name comes from the first piece of the requested name after splitting
                // on one character, trimmed and joined to that directory between two fixed
                // strings.
                string[] parts = args.Name.Split(new[] { (char)tmless.cilcdv(43) });
                return Assembly.LoadFrom(Path.GetDirectoryName(Installation.ygsuss().Location) + tmlesr.cilcds(1599) + parts[tmless.cilcdv(0)].Trim() + tmlesr.cilcds(1593));
            }
        }
    }
}
#pragma warning restore CS1591
