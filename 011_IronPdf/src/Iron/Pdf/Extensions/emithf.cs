/*
 * Looks up a static string field by type name and field name through reflection across the loaded
 * assemblies. It returns the fallback string cujfbg whenever the type or field is absent or any
 * step throws. dliigt is the entry point shown here and passes one fixed pair of names.
 */
using System;
using System.Linq;
using System.Reflection;



namespace Iron.Pdf.Extensions
{
    internal static class emithf
    {
        internal static string dliigt()
        {
            return emithf.ReadStaticStringField(emitvg.tsmsuy(11808), emitvg.tsmsuy(4552));
        }

        private static string ReadStaticStringField(string typeName, string fieldName)
        {
            string className = typeName;
            string result;
            try
            {
                // Assemblies are filtered by comparing their dynamic flag, as 1 or 0, with
                // emitvh.tsmsvb(1). Matching uses the short type name only, so the first type with
                // that name in load order wins even if another namespace has the same name.
                Type type = AppDomain.CurrentDomain.GetAssemblies().Where((Assembly a) => (a.IsDynamic ? 1 : 0) == emitvh.tsmsvb(1)).SelectMany((Assembly a) => a.GetTypes()).FirstOrDefault((Type t) => t.Name.Equals(className));
                if (type == null)
                {
                    result = emithf.cujfbg;
                }
                else
                {
                    // GetField with no binding flags finds public fields only. GetValue(null)
                    // suits a static field, and an instance field or a non-string value throws
                    // into the catch below.
                    FieldInfo field = type.GetField(fieldName);
                    if (field == null)
                    {
                        result = emithf.cujfbg;
                    }
                    else
                    {
                        result = (string)field.GetValue(null);
                    }
                }
            }
            catch
            {
                // Any failure, including type-load errors raised by GetTypes, yields the fallback
                // instead of an exception.
                result = emithf.cujfbg;
            }
            return result;
        }

        internal static string cujfbg = emitvg.tsmsuy(4604);
    }
}
