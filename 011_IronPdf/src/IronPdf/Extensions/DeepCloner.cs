using System;
using System.Reflection;
using System.Runtime.CompilerServices;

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
            return (T)CloneObject(value, new ConditionalWeakTable<object, object>());
        }

        private static object CloneObject(object source, ConditionalWeakTable<object, object> visited)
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
            object existing;
            if (visited.TryGetValue(source, out existing))
            {
                return existing;
            }
            if (type.IsArray)
            {
                Type elementType = type.GetElementType();
                Array sourceArray = source as Array;
                Array copy = Array.CreateInstance(elementType, sourceArray.Length);
                visited.Add(source, copy);
                for (int i = 0; i < sourceArray.Length; i++)
                {
                    copy.SetValue(CloneObject(sourceArray.GetValue(i), visited), i);
                }
                return copy;
            }
            if (!type.IsClass && !type.IsValueType)
            {
                return source;
            }
            object clone = Activator.CreateInstance(source.GetType());
            if (!type.IsValueType)
            {
                visited.Add(source, clone);
            }
            FieldInfo[] fields = Cloning.GetAllFields(type, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo fieldInfo = fields[i];
                object value = fieldInfo.GetValue(source);
                if (value != null)
                {
                    fieldInfo.SetValue(clone, CloneObject(value, visited));
                }
            }
            return clone;
        }
    }
}
