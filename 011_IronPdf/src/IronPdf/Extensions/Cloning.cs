using System;

namespace IronPdf.Extensions
{
    static class Cloning
    {
        public static T PerformClone<T>(this T self)
        {
            if (self == null) throw new ArgumentNullException(nameof(self));
            // Boxes the value and casts the deep copy back; for a value type T the result is a
            // fresh struct built field by field.
            return (T)SerializeHelper(self);
        }

        /// <summary>
        ///     Deep a clone even if the class is not public.
        /// </summary>
        /// <param name="objToCopy">Object</param>
        /// <returns>Object</returns>
        private static object SerializeHelper(object objToCopy)
        {
            if (objToCopy == null)
                return null;

            var originalType = objToCopy.GetType();
            var objTypePrimitive = originalType.IsPrimitive;
            var objTypeEnum = originalType.IsEnum;
            var objTypeString = originalType == typeof(string);

            // Strings and enums are immutable, so the same instance is returned instead of a copy.
            if (objTypePrimitive || objTypeEnum || objTypeString)
                return objToCopy;

            if (originalType.IsArray)
            {
                var arrType = originalType.GetElementType();
                var curArr = objToCopy as Array;
                var newArr = Array.CreateInstance(arrType, curArr.Length);

                for (int i = 0; i < curArr.Length; i++)
                {
                    // Each element is copied recursively; a null element stays null.
                    newArr.SetValue(SerializeHelper(curArr.GetValue(i)), i);
                }

                return newArr;
            }

            if (originalType.IsClass || originalType.IsValueType)
            {
                // Requires a parameterless constructor; a type without one makes this call throw.
                var copy = Activator.CreateInstance(objToCopy.GetType());
                // Only fields declared on or visible from this type are listed; private fields of
                // base classes are not copied.
                var fields = originalType.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                for (var i = 0; i < fields.Length; i++)
                {
                    var field = fields[i];
                    var fieldValue = field.GetValue(objToCopy);

                    // Null fields keep whatever the constructor assigned rather than being reset
                    // to null.
                    if (fieldValue == null)
                        continue;

                    field.SetValue(copy, SerializeHelper(fieldValue));
                }

                return copy;
            }

            return objToCopy;
        }
    }
}
