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

        public static Assembly tlufhv(object sender, ResolveEventArgs args)
        {
            try
            {
                Assembly assembly = Assembly.Load(args.Name);
                if (assembly != null)
                {
                    return assembly;
                }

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
