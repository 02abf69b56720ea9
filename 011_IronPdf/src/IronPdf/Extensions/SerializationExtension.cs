using System;
using System.Reflection;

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

            return (T)DeepCloneWorker(objectToClone);
        }

        private static object DeepCloneWorker(object objectToClone)
        {

            if (objectToClone == null) return null;
            var typeToClone = objectToClone.GetType();
            if (typeToClone.IsPrimitive || typeToClone.IsEnum || typeToClone == typeof(String))
            {
                return objectToClone;
            }
            if (typeToClone.IsArray)
            {
                int i = 0;
                var elementType = typeToClone.GetElementType();
                var array = objectToClone as Array;
                var cloneArray = Array.CreateInstance(elementType, array.Length);

                while (i < array.Length)
                {
                    cloneArray.SetValue(DeepCloneWorker(array.GetValue(i)), i);
                    i++;
                }

                return cloneArray;
            }

            if (typeToClone.IsClass || typeToClone.IsValueType)
            {
                var objectNew = Activator.CreateInstance(objectToClone.GetType());
                var FieldInfos = typeToClone.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                int i = 0;

                while (i < FieldInfos.Length)
                {
                    FieldInfo FieldInfo = FieldInfos[i];
                    object objectValue = FieldInfo.GetValue(objectToClone);
                    if (!(objectValue == null))
                    {
                        FieldInfo.SetValue(objectNew, DeepCloneWorker(objectValue));
                    }

                    i++;
                }

                return objectNew;
            }

            return objectToClone;
        }
    }
}
