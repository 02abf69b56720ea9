/*
 * Makes a deep copy of an object graph by reflection: the public entry rejects null, then a
 * recursive walk copies arrays element by element and other objects field by field. A table from
 * each original to its copy is passed through the walk, so an object reached twice, even through a
 * cycle, maps to a single copy.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class ExtensionMethodsObjectExtensions
    {
        public static TType DeepCopy<TType>(this TType ObjectIn)
        {
            if (ObjectIn == null)
            {
                throw new ArgumentNullException("ObjectIn", "Cannot copy null object!");
            }

            return (TType)DeepCopyInternal(ObjectIn);
        }

        static object DeepCopyInternal(object input)
        {
            // Each top-level copy starts with a fresh table, so separate copies share nothing.
            return DeepCopyInternal(input, new ConditionalWeakTable<object, object>());
        }

        private static object DeepCopyInternal(object input, ConditionalWeakTable<object, object> visited)
        {
            if (input == null)
                return null;

            var type = input.GetType();
            // Primitives, enums and strings are returned as they are, so the copy shares them with
            // the original.
            if (type.IsPrimitive || type.IsEnum || type == typeof(string))
                return input;
            object existing;
            if (visited.TryGetValue(input, out existing))
                return existing;
            if (type.IsArray)
            {
                var componetType = type.GetElementType() ?? Type.GetType(type.FullName.Replace("[]", string.Empty));
                var array = input as Array;
                var copied = Array.CreateInstance(componetType, array.Length);
                // Adding the copy to the table before recursing lets a cycle back to this array
                // resolve to the copy instead of looping forever.
                visited.Add(input, copied);
                for (var item = 0; item < array.Length; item++)
                {
                    copied.SetValue(DeepCopyInternal(array.GetValue(item), visited), item);
                }
                return copied;
            }
            if (type.IsClass || type.IsValueType)
            {
                // Activator.CreateInstance needs a parameterless constructor on the runtime type.
                var copied = Activator.CreateInstance(input.GetType());
                visited.Add(input, copied);
                var fields = Cloning.GetAllFields(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                for (var item = 0; item < fields.Length; item++)
                {
                    var field = fields[item];
                    var fieldValue = field.GetValue(input);
                    // Null fields are skipped, so the copy keeps whatever value its constructor
                    // assigned.
                    if (fieldValue != null)
                        field.SetValue(copied, DeepCopyInternal(fieldValue, visited));
                }
                return copied;
            }
            return input;
        }
    }
}
