/*
 * Deep-copies an object graph by reflection. DeepClone rejects a null root and then hands off to
 * CloneObject. CloneObject recurses through array elements and fields. Primitives, enums and
 * strings are returned as they are rather than copied.
 */
namespace IronPdf.Extensions
{
  using System;
  using System.Reflection;
  internal static class ObjectCloner
  {
    public static T DeepClone<T>(T source)
    {
      int a;
      if ((object)source != null)
      {
        a = 0;
      }
      else
      {
        a = 1;
      }
      if (((a != 0 ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1)) == 0 ? 0 : 1) == 0)
      {
        throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58522), seyvvw.vgnykc(1101)));
      }
      return (T)CloneObject((object)source);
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
      if (type.IsArray)
      {
        // The element type is found by removing a fixed substring from the array's full type name
        // and resolving the rest with Type.GetType. The copy is then filled element by element,
        // with each element cloned recursively.
        Type elementType = Type.GetType(type.FullName.Replace(seyqsz.gukloc(seyvvz.vgnykm("", 62210), seyvvw.vgnykc(1102)), string.Empty));
        Array sourceArray = source as Array;
        Array copy = Array.CreateInstance(elementType, sourceArray.Length);
        for (int index = 0; index < sourceArray.Length; index += seyvvw.vgnykc(1))
        {
          copy.SetValue(CloneObject(sourceArray.GetValue(index)), index);
        }
        return copy;
      }
      if (!type.IsClass && !type.IsValueType)
      {
        return source;
      }
      // Activator.CreateInstance needs a public parameterless constructor on classes, otherwise it
      // throws. Fields whose source value is null are skipped, so the clone keeps whatever that
      // constructor left in them.
      object clone = Activator.CreateInstance(source.GetType());
      // Only the fields that GetFields returns for these binding flags are copied. Any other state
      // of the object keeps the value the fresh instance started with.
      FieldInfo[] fields = type.GetFields((BindingFlags)seyvvw.vgnykc(102));
      for (int index = 0; index < fields.Length; index += seyvvw.vgnykc(1))
      {
        FieldInfo field = fields[index];
        object value = field.GetValue(source);
        if (value != null)
        {
          field.SetValue(clone, CloneObject(value));
        }
      }
      return clone;
    }
  }
}
