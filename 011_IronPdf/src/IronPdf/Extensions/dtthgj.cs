using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions {
    internal class dtthgj {
        public dtthgj() {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ccugyq);
        }

        public static Assembly ccugyq(object sender, ResolveEventArgs args) {
            Assembly result = null;
            try {
                Assembly assembly = Assembly.Load(args.Name);
                if (assembly != null) {
                    result = assembly;
                } else {
                    throw new NullReferenceException();
                }
            } catch {
                string name = args.Name;
                string[] parts = name.Split(new char[] { ',' });
                string path = Path.GetDirectoryName(Installation.kpmgri().Location) + dttmlo.bbcvlm("", 58736) + parts[0].Trim() + dttmlo.bbcvlm("", 58230);
                result = Assembly.LoadFrom(path);
            }
            return result;
        }
    }
}
