using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class LansaliaExtensions
    {
        public static T Clone<T>(T source)
        {
            if (source == null)
                throw new System.ArgumentNullException("Source is Null");
            else
                return (T)CloneMethod(source);
        }
        private static object CloneMethod(object source)
        {
            if (source == null)
                return null;

            var type = source.GetType();
            if (type.IsPrimitive || type.IsEnum || type == typeof(string))
            {
                return source;
            }
            else if (type.IsArray)
            {
                Type targetType = type.GetElementType();
                var sourceArray = source as Array;
                var targetArray = Array.CreateInstance(targetType, sourceArray.Length);
                for (var i = 0; i < sourceArray.Length; i++)
                {
                    targetArray.SetValue(CloneMethod(sourceArray.GetValue(i)), i);
                }
                return targetArray;
            }
            else if (type.IsClass || type.IsValueType)
            {
                object target = Activator.CreateInstance(source.GetType());
                var fields =
                    type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                for (var i = 0; i < fields.Length; i++)
                {
                    var fieldValue = fields[i].GetValue(source);
                    if (fieldValue == null) continue;
                    fields[i].SetValue(target, CloneMethod(fieldValue));
                }
                return target;
            }
            else return source;
        }
    }
}
