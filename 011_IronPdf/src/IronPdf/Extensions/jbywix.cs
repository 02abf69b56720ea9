using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class jbywix
    {
        public static string gmnkel(this Enum jc)
        {
            Type a = jc.GetType();
            string b = Enum.GetName(a, jc);
            string d = b;
            
            if (d != null)
            {
                FieldInfo c = a.GetField(b);
                
                if (c != null)
                { 
                       DescriptionAttribute e = Attribute.GetCustomAttribute(c,
                           typeof(DescriptionAttribute)) as DescriptionAttribute;
                    
                    if (e != null)
                    {
                         return e.Description;
                        }
                    }
                }
                
                return null;
            }
        }
}
