/*
 * Enum extension that returns the text of the DescriptionAttribute on the value's declared
 * constant. It returns null when the value matches no single declared constant (such as an
 * undefined number or a flag combination with no member of its own), when the field lookup fails,
 * or when the constant has no description.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class jbywix
    {
        public static string gmnkel(this Enum value)
        {
            Type type = value.GetType();
            string name = Enum.GetName(type, value);
            
            if (name != null)
            {
                FieldInfo field = type.GetField(name);
                
                if (field != null)
                { 
                       DescriptionAttribute attribute = Attribute.GetCustomAttribute(field,
                           typeof(DescriptionAttribute)) as DescriptionAttribute;
                    
                    if (attribute != null)
                    {
                         return attribute.Description;
                        }
                    }
                }
                
                return null;
            }
        }
}
