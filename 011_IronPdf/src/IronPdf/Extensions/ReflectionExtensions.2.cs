using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ReflectionExtensions
    {
        /// <summary>
        /// Because inherit is false, only attributes declared on the type itself count, not ones on
        /// a base class.
        /// </summary>
        internal static bool HasAttribute(this Type type, Type attributeType)
        {
            bool isNull;
            if ((type == null))
            {
                isNull = true;
            }
            else
            {
                isNull = false;
            }
            if (isNull)
            {
                throw new ArgumentNullException("");
            }
            if ((attributeType == null))
            {
                throw new ArgumentNullException("");
            }
            if (type.IsDefined(attributeType, false))
            {
                return true;
            }
            return false;
        }
        internal static IEnumerable<PropertyInfo> GetMappedProperties(this Type type)
        {
            bool isNull;
            if ((type == null))
            {
                isNull = true;
            }
            else
            {
                isNull = false;
            }
            if (isNull)
            {
                throw new ArgumentNullException("");
            }
            // Type.GetProperties() returns the public instance and static properties, so
            // non-public properties are never mapped.
            PropertyInfo[] properties = type.GetProperties();
            // Filter is lazy, so the attribute check runs only as the caller enumerates the
            // result, and each new enumeration runs it again.
            return properties.Filter(((Function<PropertyInfo, bool>)(property => property.IsDefined(typeof(dttjvz), false))));
        }
        internal static bool IsCollection(this PropertyInfo property)
        {
            bool isNull;
            if ((property == null))
            {
                isNull = true;
            }
            else
            {
                isNull = false;
            }
            if (isNull)
            {
                throw new ArgumentNullException("");
            }
            // String implements IEnumerable over its chars, so it is excluded first. For example,
            // a string property gives false, while List<int> and int[] give true.
            if (property.PropertyType == typeof(string))
            {
                return false;
            }
            return typeof(IEnumerable).IsAssignableFrom(property.PropertyType);
        }
        internal static IEnumerable<Type> GetGenericArguments(this PropertyInfo property)
        {
            bool isNull;
            if ((property == null))
            {
                isNull = true;
            }
            else
            {
                isNull = false;
            }
            if (isNull)
            {
                throw new ArgumentNullException("");
            }
            // This gives the type arguments of the property's own type. For example, List<string>
            // gives [string], while int[] and int give an empty array.
            return property.PropertyType.GetGenericArguments();
        }
        internal static MethodInfo GetMethodByName(this Type type, string methodName)
        {
            bool isNull;
            if ((type == null))
            {
                isNull = true;
            }
            else
            {
                isNull = false;
            }
            if (isNull)
            {
                throw new ArgumentNullException("");
            }
            if (((methodName == null) || (methodName == "")))
            {
                throw new ArgumentNullException("");
            }
            // Type.GetMethod(string) searches only public methods. It returns null when none
            // matches and throws AmbiguousMatchException when the name is overloaded.
            return type.GetMethod(methodName);
        }
        internal static IList CreateList(this Type itemType)
        {
            bool isNull;
            if ((itemType == null))
            {
                isNull = true;
            }
            else
            {
                isNull = false;
            }
            if (isNull)
            {
                throw new ArgumentNullException("");
            }
            Type genericListType = typeof(List<>);
            // The open List<> is closed over the runtime item type, so an itemType of int yields a
            // new List<int> exposed through the non-generic IList.
            return Activator.CreateInstance(genericListType.MakeGenericType(itemType)) as IList;
        }
        internal static T ConvertNode<T>(dttjvw node, dttjvz mapping)
        {
            if ((node == null))
            {
                throw new ArgumentNullException("");
            }
            if ((mapping == null))
            {
                throw new ArgumentNullException("");
            }
            object value;
            Type targetType = typeof(T);
            // 0 reads pfkddk, 1 reads pfkddj and 2 reads OuterHtml, and any other value throws.
            // With T = int, ChangeType returns a boxed int that the cast below unboxes.
            switch (mapping.xsvrka)
            {
                case 0:
                    value = Convert.ChangeType((object)node.pfkddk, targetType);
                    break;
                case 1:
                    value = Convert.ChangeType((object)node.pfkddj, targetType);
                    break;
                case 2:
                    value = Convert.ChangeType((object)node.OuterHtml, targetType);
                    break;
                default:
                    throw new NotSupportedException();
            }
            return (T)value;
        }
        internal static IList ConvertNodes(dttjwd nodes, dttjvz mapping, Type itemType)
        {
            if ((nodes == null) || (nodes.Count == 0))
            {
                throw new ArgumentNullException("");
            }
            if ((mapping == null))
            {
                throw new ArgumentNullException("");
            }
            // CreateList also rejects a null itemType before any node is read.
            IList list = CreateList(itemType);
            // The cast to IEnumerable<dttjvw> needs nodes to implement that interface. Each
            // converted value already has itemType, so the non-generic Add accepts it.
            switch (mapping.xsvrka)
            {
                case 0:
                    foreach (dttjvw node in (IEnumerable<dttjvw>)nodes)
                    {
                        list.Add(Convert.ChangeType((object)node.pfkddk, itemType));
                    }
                    break;
                case 1:
                    foreach (dttjvw node in (IEnumerable<dttjvw>)nodes)
                    {
                        list.Add(Convert.ChangeType((object)node.pfkddj, itemType));
                    }
                    break;
                case 2:
                    foreach (dttjvw node in (IEnumerable<dttjvw>)nodes)
                    {
                        list.Add(Convert.ChangeType((object)node.OuterHtml, itemType));
                    }
                    break;
            }
            return list;
        }
        /// <summary>
        /// Deferred through yield: nothing is read from source until the result is enumerated, and
        /// then the predicate runs once per item in order.
        /// </summary>
        internal static IEnumerable<T> Filter<T>(this IEnumerable<T> source, Function<T, bool> predicate)
        {
            foreach (T item in source)
            {
                if (predicate(item))
                {
                    yield return item;
                }
            }
        }
        internal static bool HasDefaultConstructor(this Type type)
        {
            bool isNull;
            if ((type == null))
            {
                isNull = true;
            }
            else
            {
                isNull = false;
            }
            if (isNull)
            {
                throw new ArgumentNullException("");
            }
            // Type.EmptyTypes asks for a public constructor that takes no parameters, so a type
            // whose only parameterless constructor is non-public gives false.
            if ((type.GetConstructor(Type.EmptyTypes) == null))
            {
                return false;
            }
            return true;
        }
        internal static int Count<T>(this IEnumerable<T> source)
        {
            bool isNull;
            if ((source == null))
            {
                isNull = true;
            }
            else
            {
                isNull = false;
            }
            if (isNull)
            {
                throw new ArgumentNullException("");
            }
            // Walks the whole sequence each call, so the cost grows with its length and a lazy
            // source such as Filter's result is evaluated again.
            int count = 0;
            foreach (T _ in source)
            {
                count = (count + 1);
            }
            return count;
        }

        /// <summary>
        /// Shaped like Func&lt;TArg, TResult&gt;. A lambda passed to Filter must convert to this
        /// type, as the explicit cast in GetMappedProperties does.
        /// </summary>
        internal delegate TResult Function<TArg, TResult>(TArg arg);
    }
}
