/*
 * Deep-copies an object graph by reflection. Primitives, enums and strings are shared as they are,
 * arrays are rebuilt element by element, and other objects are created with
 * Activator.CreateInstance and have every field copied recursively. One ConditionalWeakTable per
 * DeepClone call maps each reference already seen to its copy, so references shared in the
 * original stay shared in the copy and cycles end.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class SerializationExtension
    {
        public static T DeepClone<T>(T objectToClone)
        {
            if (objectToClone == null)
            {
                throw new ArgumentNullException("objectToClone");
            }

            return (T)DeepCloneWorker(objectToClone, new ConditionalWeakTable<object, object>());
        }

        private static object DeepCloneWorker(object objectToClone, ConditionalWeakTable<object, object> visited)
        {

            if (objectToClone == null) return null;
            var typeToClone = objectToClone.GetType();
            if (typeToClone.IsPrimitive || typeToClone.IsEnum || typeToClone == typeof(String))
            {
                return objectToClone;
            }
            object existing;
            if (visited.TryGetValue(objectToClone, out existing))
            {
                return existing;
            }
            if (typeToClone.IsArray)
            {
                int i = 0;
                var elementType = typeToClone.GetElementType();
                var array = objectToClone as Array;
                var cloneArray = Array.CreateInstance(elementType, array.Length);
                // Registering the copy before its elements are cloned lets an element that refers
                // back to this array get the same copy instead of recursing forever.
                visited.Add(objectToClone, cloneArray);

                while (i < array.Length)
                {
                    cloneArray.SetValue(DeepCloneWorker(array.GetValue(i), visited), i);
                    i++;
                }

                return cloneArray;
            }

            if (typeToClone.IsClass || typeToClone.IsValueType)
            {
                // For reference types this needs a parameterless constructor; without one
                // Activator.CreateInstance throws MissingMethodException.
                var objectNew = Activator.CreateInstance(objectToClone.GetType());
                // Value types are not registered, because each boxed value arrives as its own
                // object and has no shared identity to keep.
                if (!typeToClone.IsValueType)
                {
                    visited.Add(objectToClone, objectNew);
                }
                var FieldInfos = Cloning.GetAllFields(typeToClone, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                int i = 0;

                while (i < FieldInfos.Length)
                {
                    FieldInfo FieldInfo = FieldInfos[i];
                    object objectValue = FieldInfo.GetValue(objectToClone);
                    // Null fields are skipped, so the copy keeps whatever value its constructor
                    // gave that field.
                    if (!(objectValue == null))
                    {
                        FieldInfo.SetValue(objectNew, DeepCloneWorker(objectValue, visited));
                    }

                    i++;
                }

                return objectNew;
            }

            return objectToClone;
        }
    }
}
