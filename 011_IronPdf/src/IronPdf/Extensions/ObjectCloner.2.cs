/*
 * Builds a deep copy of an object graph through reflection. DeepClone rejects null and casts the
 * result of CloneObject, which calls itself on array elements and field values. Primitives, enums
 * and strings are shared with the copy rather than copied.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ObjectCloner
    {
        /// <summary>
        /// A null source throws ArgumentNullException, so no null is ever returned. The cast holds
        /// because the copy is built from the source's runtime type.
        /// </summary>
        public static T DeepClone<T>(T source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(111517), tmless.cilcdv(684)));
            }

            return (T) CloneObject(source);
        }

        private static object CloneObject(object source)
        {
            if (source == null)
            {
                return null;
            }

            Type type = source.GetType();

            // Primitives, enums and strings are returned as the same instance. Strings are
            // immutable, so sharing one cannot leak changes between copies.
            if (type.IsPrimitive || type.IsEnum || type == typeof(string))
            {
                return source;
            }

            if (type.IsArray)
            {
                // The element type is found by removing a string from the array type's full name
                // and resolving the rest by name.
                Type elementType = Type.GetType(type.FullName.Replace(tmkwoh.acrifb(tmlesr.cilcds(111495), tmless.cilcdv(1665)), string.Empty));
                Array sourceArray = source as Array;
                Array copy = Array.CreateInstance(elementType, sourceArray.Length);

                for (int index = 0; index < sourceArray.Length; index++)
                {
                    // Each element is cloned recursively, so nested arrays and objects are copied
                    // rather than shared.
                    copy.SetValue(CloneObject(sourceArray.GetValue(index)), index);
                }

                return copy;
            }

            if (!type.IsClass && !type.IsValueType)
            {
                return source;
            }

            // Creates a new instance of the runtime type, whose fields are then overwritten one by
            // one.
            object clone = Activator.CreateInstance(source.GetType());
            FieldInfo[] fields = type.GetFields((BindingFlags) tmless.cilcdv(102));

            for (int index = 0; index < fields.Length; index++)
            {
                FieldInfo field = fields[index];
                object value = field.GetValue(source);

                // Null field values are skipped, so those fields keep whatever value the new
                // instance's constructor gave them.
                if (value != null)
                {
                    field.SetValue(clone, CloneObject(value));
                }
            }

            return clone;
        }
    }
}
