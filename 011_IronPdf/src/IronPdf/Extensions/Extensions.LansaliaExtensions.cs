/*
 * Deep-copies an object graph by reflection: Clone rejects null and starts CloneMethod with a
 * fresh table mapping each original to its copy. Primitives, enums and strings are returned as
 * they are, arrays are rebuilt element by element, and other objects get a new instance whose
 * instance fields are copied recursively.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class LansaliaExtensions
    {
        public static T Clone<T>(T source)
        {
            if (source == null)
                throw new System.ArgumentNullException("Source is Null");
            else
                return (T)CloneMethod(source, new ConditionalWeakTable<object, object>());
        }
        private static object CloneMethod(object source, ConditionalWeakTable<object, object> visited)
        {
            if (source == null)
                return null;

            var type = source.GetType();
            if (type.IsPrimitive || type.IsEnum || type == typeof(string))
            {
                return source;
            }
            object existing;
            // A hit means this object was already copied elsewhere in the graph, so shared
            // references and cycles reuse that one copy.
            if (visited.TryGetValue(source, out existing))
            {
                return existing;
            }
            if (type.IsArray)
            {
                Type targetType = type.GetElementType();
                var sourceArray = source as Array;
                var targetArray = Array.CreateInstance(targetType, sourceArray.Length);
                // Registered before copying elements, so an array containing itself stops
                // recursing here.
                visited.Add(source, targetArray);
                for (var i = 0; i < sourceArray.Length; i++)
                {
                    targetArray.SetValue(CloneMethod(sourceArray.GetValue(i), visited), i);
                }
                return targetArray;
            }
            else if (type.IsClass || type.IsValueType)
            {
                // Reference types need a parameterless constructor or Activator throws.
                object target = Activator.CreateInstance(source.GetType());
                visited.Add(source, target);
                var fields =
                    Cloning.GetAllFields(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                for (var i = 0; i < fields.Length; i++)
                {
                    var fieldValue = fields[i].GetValue(source);
                    // Null fields are skipped, so the target keeps whatever its constructor set.
                    if (fieldValue == null) continue;
                    fields[i].SetValue(target, CloneMethod(fieldValue, visited));
                }
                return target;
            }
            else return source;
        }
    }
}
