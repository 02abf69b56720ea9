using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    class jbywiy
    {
        public jbywiy()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(fppxle);
        }
        public static Assembly fppxle(object jd, ResolveEventArgs a)
        {
            try
            {
                Assembly b = Assembly.Load(a.Name);
                if (b != null)
                {
                    return b;
                }
                throw new NullReferenceException();
            }
            catch
            {
                return System.Reflection.Assembly.LoadFrom(Path.GetDirectoryName(Installation.xas().Location) + jbzaiz.upnwfu("", 62541) + a.Name.Split((char)jbzaiw.upnwfu(46))[jbzaiw.upnwfu(0)].Trim() + jbzaiz.upnwfu("", 58557));
            }
        }
    }
}
