/*
 * Reflection and HtmlAgilityPack helpers for mapping HTML nodes onto typed properties.
 * GetVisibleProperties picks the public properties marked with HtmlAttribute. IsString and
 * GetPropertyGenericObject report whether a property is a non-string collection and what its
 * generic arguments are. GetMappedValue and GetMappedValues convert a node's text, inner HTML or
 * outer HTML to a target type, selected by the attribute's DataType. GetMappedValues collects its
 * results in a List<T> built by GetTypedList. All members are stateless.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using HtmlAgilityPack;

namespace IronPdf.Extensions
{
	internal static class Extension
    {
        public static bool IsAssignableFromType(this Type type, Type methodInfo)
        {
            if (type == null)
            {
                throw new ArgumentNullException("Source type can not be null");
            }
            if (methodInfo == null)
            {
                throw new ArgumentNullException("Method Info can not be null");
            }

            // The non-inherit flag means an attribute present only on a base class is not found.
            return type.IsDefined(methodInfo, false);
        }


        internal static IEnumerable<PropertyInfo> GetVisibleProperties(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("source type cannot be null");
            }

            // GetProperties() with no flags returns public instance and static properties only, so
            // non-public ones are never mapped.
            var propertyInfos = type.GetProperties();
            // find the properties with an HtmlAttribute
            return propertyInfos.WhereAll((p => p.IsDefined(typeof(HtmlAttribute), false)));
        }
        internal static bool IsString(this PropertyInfo prop)
        {
            if (prop == null)
            {
                throw new ArgumentNullException("Source Property type cannot be null");
            }
            // Returns true for any enumerable type except string, which is excluded because string
            // itself implements IEnumerable; for example List<int> gives true, while string and
            // int give false.
            return prop.PropertyType == typeof(string) ? false : typeof(IEnumerable).IsAssignableFrom(prop.PropertyType);
        }
        internal static IEnumerable<Type> GetPropertyGenericObject(this PropertyInfo prop)
        {
            if (prop == null)
            {
                throw new ArgumentNullException("Source Property type cannot be null");
            }
            // A non-generic property type yields an empty array, so callers get no element type
            // for arrays such as int[].
            return prop.PropertyType.GetGenericArguments();
        }

        internal static MethodInfo GetMethod(this Type type, string _methodName)
        {
            if (type == null)
            {
                throw new ArgumentNullException("Source Property type cannot be null");
            }
            if (_methodName == null || _methodName == "")
            {
                throw new ArgumentNullException("_methodName cannot be null");
            }
            // This resolves to the instance Type.GetMethod(string), which takes precedence over
            // extension methods, so it does not recurse; it finds public methods only and throws
            // AmbiguousMatchException when the name is overloaded.
            return type.GetMethod(_methodName);
        }

        internal static IList GetTypedList(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("Type cannot be null");
            }
            var genericType = typeof(List<>);
            // For typeof(int) this creates a List<int> seen through IList, so a later Add of a
            // value that is not an int throws ArgumentException.
            return Activator.CreateInstance(genericType.MakeGenericType(type)) as IList;
        }

        internal static U GetMappedValue<U>(HtmlNode node, HtmlAttribute attr)
        {
            if (node is null)
            {
                throw new ArgumentNullException(nameof(node));
            }

            if (attr is null)
            {
                throw new ArgumentNullException(nameof(attr));
            }

            object result;

            var type = typeof(U);
            switch (attr.DataType)
            {
                // Convert.ChangeType needs an IConvertible target; for example InnerText "42" with
                // U as int gives 42, while "abc" throws FormatException.
                case HtmlDataType.Text: result = Convert.ChangeType(node.InnerText, type); break;
                case HtmlDataType.Value: result = Convert.ChangeType(node.InnerHtml, type); break;
                case HtmlDataType.OuterHtml: result = Convert.ChangeType(node.OuterHtml, type); break;
                default: throw new NotImplementedException();
            }

            return (U)result;
        }

        internal static IList GetMappedValues(HtmlNodeCollection nodes, HtmlAttribute attr, Type type)
        {

            // An empty collection is rejected the same way as null.
            if (nodes == null || nodes.Count == 0)
            {
                throw new ArgumentNullException(nameof(nodes));
            }

            if (attr is null)
            {
                throw new ArgumentNullException(nameof(attr));
            }

            var result = GetTypedList(type);
            // Unlike GetMappedValue, a DataType outside these three cases does not throw and
            // returns an empty list.
            switch (attr.DataType)
            {
                case HtmlDataType.Text:
                    foreach (HtmlNode node in nodes)
                    {
                        result.Add(Convert.ChangeType(node.InnerText, type));
                    }
                    break;
                case HtmlDataType.Value:
                    foreach (HtmlNode node in nodes)
                    {
                        result.Add(Convert.ChangeType(node.InnerHtml, type));
                    }
                    break;
                case HtmlDataType.OuterHtml:
                    foreach (HtmlNode node in nodes)
                    {
                        result.Add(Convert.ChangeType(node.OuterHtml, type));
                    }
                    break;
            }

            return result;
        }

        internal static IEnumerable<T> WhereAll<T>(this IEnumerable<T> source, Selector<T, bool> predicate)
        {
            // Filtering is lazy, so nothing runs and a null source does not throw until the result
            // is enumerated.
            foreach (T element in source)
            {
                if (predicate(element))
                {
                    yield return element;
                }
            }
        }

        internal static bool IsDefaultConstructor(this Type source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // True only when a public parameterless constructor exists.
            return (source.GetConstructor(Type.EmptyTypes) != null);
        }

        internal static int LongCount<T>(this IEnumerable<T> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            int result = 0;

            // Each element is walked one by one, so the cost grows with the length of the
            // sequence, and the count is kept in an int.
            foreach (T element in source)
            {
                result++;
            }

            return result;
        }

        internal delegate TResult Selector<TSource, TResult>(TSource arg);
    }
}
