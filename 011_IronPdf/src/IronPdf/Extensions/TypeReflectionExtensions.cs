/*
 * Reflection helpers over Type, MethodBase, MethodInfo and ParameterInfo. GetCachedParameters
 * keeps a process-wide ParameterCache so repeat lookups skip GetParameters. The other lookups scan
 * GetRuntimeMethods afresh on each call: GetStaticMethod narrows by name and, through
 * ParametersMatch, by parameter types; FindStaticMethod and GetMethodsByName narrow by name alone;
 * GetInstanceMethods walks the base-type chain. GetTypeCodeOf maps a type to a TypeCode through
 * identity checks.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    internal static class TypeReflectionExtensions
    {
        /// <summary>
        /// Shared by all callers for the life of the process, and constructed with the value
        /// returned by fvedlp.igfdbs(124).
        /// </summary>
        private static readonly fvecko<MethodBase, ParameterInfo[]> ParameterCache = new fvecko<MethodBase, ParameterInfo[]>(fvedlp.igfdbs(124));

        /// <summary>
        /// A hit returns the stored array. On a miss, GetParameters runs, and its result is stored
        /// only when the method has a declaring type that fvecky.dunlfr accepts; otherwise every
        /// call repeats the reflection work. Callers receive the cached array itself, so writing
        /// into it changes what later callers see.
        /// </summary>
        internal static ParameterInfo[] GetCachedParameters(this MethodBase method)
        {
            if (ParameterCache.wghkni(method, out ParameterInfo[] parameters))
            {
                return parameters;
            }

            Type declaringType = method.DeclaringType;
            parameters = method.GetParameters();
            if (ReferenceEquals(declaringType, null))
            {
                return parameters;
            }

            if (fvecky.dunlfr(declaringType))
            {
                ParameterCache[method] = parameters;
            }

            return parameters;
        }

        /// <summary>
        /// This is a strict subclass test: a type compared with itself yields false, and
        /// implemented interfaces do not count as bases.
        /// </summary>
        public static bool IsSubclassOfType(this Type type, Type baseType) => type.GetTypeInfo().IsSubclassOf(baseType);

        /// <summary>
        /// Returns true for ref parameters, whose type is by-reference, and for any parameter
        /// flagged Out.
        /// </summary>
        internal static bool IsByRefOrOut(this ParameterInfo parameter) => parameter.ParameterType.IsByRef || (parameter.Attributes & ParameterAttributes.Out) == ParameterAttributes.Out;

        public static MethodInfo GetStaticMethod(this Type type, string name, Type[] parameterTypes)
        {
            // Every static method with this name is checked until one has the requested
            // signature; null is returned when none does.
            foreach (MethodInfo method in type.GetRuntimeMethods())
            {
                // The first match in the order GetRuntimeMethods yields wins.
                if (method.IsStatic && method.Name == name && method.ParametersMatch(parameterTypes))
                {
                    return method;
                }
            }

            return null;
        }

        /// <summary>
        /// Null inputs or a different parameter count fail at once. Otherwise each position must
        /// pass fvecky.dunlfo on the declared and requested types in order, so a two-parameter
        /// method needs a two-element array. Parameters are read with GetParameters, not through
        /// the cache.
        /// </summary>
        private static bool ParametersMatch(this MethodInfo method, Type[] parameterTypes)
        {
            if (method is null || parameterTypes is null)
            {
                return false;
            }

            ParameterInfo[] parameters = method.GetParameters();
            if (parameters.Length != parameterTypes.Length)
            {
                return false;
            }

            for (int i = 0; i < parameters.Length; i++)
            {
                if (!fvecky.dunlfo(parameters[i].ParameterType, parameterTypes[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Types are tested by exact identity, so Nullable&lt;int&gt; and any other unlisted type
        /// fall through to Object. An enum recurses on its underlying type, so an enum declared as
        /// byte yields Byte. A null type yields Empty.
        /// </summary>
        public static TypeCode GetTypeCodeOf(this Type type)
        {
            if (ReferenceEquals(type, null))
            {
                return TypeCode.Empty;
            }

            if (ReferenceEquals(type, typeof(bool)))
            {
                return TypeCode.Boolean;
            }

            if (ReferenceEquals(type, typeof(char)))
            {
                return TypeCode.Char;
            }

            if (ReferenceEquals(type, typeof(sbyte)))
            {
                return TypeCode.SByte;
            }

            if (ReferenceEquals(type, typeof(byte)))
            {
                return TypeCode.Byte;
            }

            if (ReferenceEquals(type, typeof(short)))
            {
                return TypeCode.Int16;
            }

            if (ReferenceEquals(type, typeof(ushort)))
            {
                return TypeCode.UInt16;
            }

            if (ReferenceEquals(type, typeof(int)))
            {
                return TypeCode.Int32;
            }

            if (ReferenceEquals(type, typeof(uint)))
            {
                return TypeCode.UInt32;
            }

            if (ReferenceEquals(type, typeof(long)))
            {
                return TypeCode.Int64;
            }

            if (ReferenceEquals(type, typeof(ulong)))
            {
                return TypeCode.UInt64;
            }

            if (ReferenceEquals(type, typeof(float)))
            {
                return TypeCode.Single;
            }

            if (ReferenceEquals(type, typeof(double)))
            {
                return TypeCode.Double;
            }

            if (ReferenceEquals(type, typeof(decimal)))
            {
                return TypeCode.Decimal;
            }

            if (ReferenceEquals(type, typeof(DateTime)))
            {
                return TypeCode.DateTime;
            }

            if (ReferenceEquals(type, typeof(string)))
            {
                return TypeCode.String;
            }

            if (type.GetTypeInfo().IsEnum)
            {
                return Enum.GetUnderlyingType(type).GetTypeCodeOf();
            }

            return TypeCode.Object;
        }

        public static IEnumerable<MethodInfo> GetInstanceMethods(this Type type)
        {
            // Starts at type itself and climbs BaseType until it is null, producing results lazily
            // as the caller enumerates.
            for (Type current = type; !ReferenceEquals(current, null); current = current.GetTypeInfo().BaseType)
            {
                foreach (MethodInfo method in current.GetRuntimeMethods())
                {
                    if (!method.IsStatic)
                    {
                        yield return method;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike GetStaticMethod, this does not tell overloads apart: it returns whichever static
        /// method of that name GetRuntimeMethods yields first, or null if there is none.
        /// </summary>
        public static MethodInfo FindStaticMethod(this Type type, string name)
        {
            foreach (var method in type.GetRuntimeMethods())
            {
                if (method.IsStatic && method.Name == name)
                {
                    return method;
                }
            }

            return null;
        }

        /// <summary>
        /// Names are compared ignoring case under the current culture, and the result is an empty
        /// array when nothing matches.
        /// </summary>
        public static MethodInfo[] GetMethodsByName(this Type type, BindingFlags flags, string name)
        {
            List<MethodInfo> list = new List<MethodInfo>();
            foreach (MethodInfo method in type.GetRuntimeMethods())
            {
                if (method.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase))
                {
                    list.Add(method);
                }
            }

            return list.ToArray();
        }
    }
}
