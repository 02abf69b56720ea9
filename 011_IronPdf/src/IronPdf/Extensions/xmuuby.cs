/*
 * Makes deep copies of object graphs by reflection. xfgtde rejects a null root and delegates to
 * the recursive CloneObject. That method returns primitives, enums and strings as they are and
 * copies arrays element by element. It rebuilds other objects by creating a new instance and
 * cloning each field value that the binding flags return into it.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuuby
    {
        public static T xfgtde<T>(T source)
        {
            if ((object)source == null)
            {
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1050)));
            }
            return (T)CloneObject(source);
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
            // An int[] of length 3 becomes a new int[3] filled through CloneObject. Object
            // elements are cloned in turn rather than shared with the source.
            if (type.IsArray)
            {
                Type elementType = type.GetElementType();
                Array array = source as Array;
                Array array2 = Array.CreateInstance(elementType, array.Length);
                for (int index = 0; index < array.Length; index++)
                {
                    array2.SetValue(CloneObject(array.GetValue(index)), index);
                }
                return array2;
            }
            if (!type.IsClass && !type.IsValueType)
            {
                return source;
            }
            // For reference types this needs a parameterless constructor, since fields are filled
            // in afterwards. Null field values are skipped, so those fields keep whatever the new
            // instance already holds.
            object clone = Activator.CreateInstance(source.GetType());
            FieldInfo[] fields = type.GetFields((BindingFlags)xmuzqi.dmgoao(106));
            for (int fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
            {
                FieldInfo fieldInfo = fields[fieldIndex];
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
