using System;
using System.Reflection;

namespace IronPdf.Extensions
{
#if NOOBFUSCATIONPLEASE
    public
#else
    internal
#endif
    static class DeepCloner
    {
        public static T DeepClone<T>(T value)
        {
            if ((object)value == null)
            {
                throw new ArgumentNullException("value");
            }
            return (T)CloneObject(value);
        }

        private static object CloneObject(object source)
        {
            if (source == null)
            {
                return null;
            }
            Type type = source.GetType();
            if (type.IsPrimitive || type.IsEnum || type == typeof(string))
            {
                return source;
            }
            if (type.IsArray)
            {
                Type elementType = type.GetElementType();
                Array sourceArray = source as Array;
                Array copy = Array.CreateInstance(elementType, sourceArray.Length);
                for (int i = 0; i < sourceArray.Length; i++)
                {
                    copy.SetValue(CloneObject(sourceArray.GetValue(i)), i);
                }
                return copy;
            }
            if (!type.IsClass && !type.IsValueType)
            {
                return source;
            }
            object clone = Activator.CreateInstance(source.GetType());
            FieldInfo[] fields = type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo fieldInfo = fields[i];
                object value = fieldInfo.GetValue(source);
                if (value != null)
                {
                    fieldInfo.SetValue(clone, CloneObject(value));
                }
            }
            return clone;
        }
    }
}
