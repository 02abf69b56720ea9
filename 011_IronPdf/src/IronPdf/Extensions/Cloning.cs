/*
 * Makes a deep copy of an object graph by reflection, even when the types are not public.
 * PerformClone rejects null and hands off to a recursive helper that shares one identity table
 * across the whole walk, so an object reached twice, or through a cycle, maps to a single copy.
 * Primitives, enums and strings are reused, arrays are rebuilt element by element, and other
 * objects are created fresh with every instance field, base-class fields included, copied in turn.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    static class Cloning
    {
        public static T PerformClone<T>(this T self)
        {
            // Only a null top-level object is an error; null fields and null array elements
            // further down are allowed.
            if (self == null) throw new ArgumentNullException(nameof(self));
            return (T)SerializeHelper(self);
        }

        /// <summary>
        ///     Deep a clone even if the class is not public.
        /// </summary>
        /// <param name="objToCopy">Object</param>
        /// <returns>Object</returns>
        private static object SerializeHelper(object objToCopy)
        {
            // Each call gets a fresh table, so copies from separate clones never mix; keys are
            // matched by reference.
            return SerializeHelper(objToCopy, new ConditionalWeakTable<object, object>());
        }

        private static object SerializeHelper(object objToCopy, ConditionalWeakTable<object, object> visited)
        {
            if (objToCopy == null)
                return null;

            var originalType = objToCopy.GetType();
            var objTypePrimitive = originalType.IsPrimitive;
            var objTypeEnum = originalType.IsEnum;
            var objTypeString = originalType == typeof(string);

            // These values are immutable, so the copy can share them.
            if (objTypePrimitive || objTypeEnum || objTypeString)
                return objToCopy;

            object existing;
            // Returning the recorded copy stops a cycle, such as a parent pointing to its child
            // and back, from recursing forever.
            if (visited.TryGetValue(objToCopy, out existing))
                return existing;

            if (originalType.IsArray)
            {
                var arrType = originalType.GetElementType();
                var curArr = objToCopy as Array;
                var newArr = Array.CreateInstance(arrType, curArr.Length);
                // The array is recorded before its elements are copied, so an element that points
                // back at it gets the new array.
                visited.Add(objToCopy, newArr);

                for (int i = 0; i < curArr.Length; i++)
                {
                    newArr.SetValue(SerializeHelper(curArr.GetValue(i), visited), i);
                }

                return newArr;
            }

            if (originalType.IsClass || originalType.IsValueType)
            {
                // Activator.CreateInstance needs a parameterless constructor, and that constructor
                // runs for the copy.
                var copy = Activator.CreateInstance(objToCopy.GetType());
                // A boxed value type is not recorded, so each occurrence gets its own copy.
                if (!originalType.IsValueType)
                    visited.Add(objToCopy, copy);
                // Fields declared on this type and on all of its base classes are listed.
                var fields = GetAllFields(originalType, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                for (var i = 0; i < fields.Length; i++)
                {
                    var field = fields[i];
                    var fieldValue = field.GetValue(objToCopy);

                    // The copy keeps whatever value its constructor gave this field.
                    if (fieldValue == null)
                        continue;

                    field.SetValue(copy, SerializeHelper(fieldValue, visited));
                }

                return copy;
            }

            return objToCopy;
        }

        /// <summary>
        /// The fields that flags select, declared on type and on each of its base classes.
        /// </summary>
        internal static System.Reflection.FieldInfo[] GetAllFields(Type type, System.Reflection.BindingFlags flags)
        {
            var result = new List<System.Reflection.FieldInfo>();
            // Querying each level with DeclaredOnly picks up private base-class fields and lists
            // each field once; for B deriving from A it walks B, A, then object.
            for (var t = type; t != null; t = t.BaseType)
                result.AddRange(t.GetFields(flags | System.Reflection.BindingFlags.DeclaredOnly));
            return result.ToArray();
        }
    }
}
