/*
 * Supplies reflection extension methods: a cached parameter lookup, a search for a static method
 * by name and parameter types, a TypeCode mapping that also resolves enums, a walk over instance
 * methods up the base-type chain and a case-insensitive name lookup. The parameter cache is a
 * dquxii created once in the static constructor and shared by every caller of bdkskc. The
 * signature search relies on bdkskg, which leaves each per-parameter type comparison to
 * dquxis.iurqve.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static partial class dquxir
    {
        static dquxir()
        {
            swkmhu = new dquxii<MethodBase, ParameterInfo[]>(dquyjj.rdaihh(124));
        }

        internal static ParameterInfo[] bdkskc(this MethodBase method)
        {
            // A hit returns the stored array. On a miss the parameters are read fresh and stored
            // only when the method has a declaring type that dquxis.iurqvh accepts, so any other
            // method is read again on every call.
            if (!swkmhu.oocikg(method, out var parameters))
            {
                var declaringType = method.DeclaringType;
                parameters = method.GetParameters();

                if (declaringType != null && dquxis.iurqvh(declaringType))
                {
                    swkmhu[method] = parameters;
                }
            }

            return parameters;
        }

        /// <summary>
        /// IsSubclassOf is strict, so a type compared with itself gives false.
        /// </summary>
        public static bool bdkskd(this Type type, Type baseType)
        {
            return type.GetTypeInfo().IsSubclassOf(baseType);
        }

        /// <summary>
        /// True for ref, out and in parameters, whose types are by-ref, and also for any parameter
        /// flagged Out in its attributes.
        /// </summary>
        internal static bool bdkske(this ParameterInfo parameter)
        {
            return parameter.ParameterType.IsByRef ||
                (parameter.Attributes & ParameterAttributes.Out) == ParameterAttributes.Out;
        }

        /// <summary>
        /// GetRuntimeMethods also lists non-public and inherited methods. When several match,
        /// whichever the enumeration yields first is returned, and null means no match.
        /// </summary>
        public static MethodInfo bdkskf(this Type type, string name, Type[] parameterTypes)
        {
            // Every static method with that name is checked until one has the wanted signature.
            foreach (var m in type.GetRuntimeMethods())
            {
                if (m.IsStatic && m.Name == name && m.bdkskg(parameterTypes))
                {
                    return m;
                }
            }

            return null;
        }

        private static bool bdkskg(this MethodInfo method, Type[] parameterTypes)
        {
            if (method is null || parameterTypes is null)
            {
                return false;
            }

            var parameters = method.GetParameters();

            // A count mismatch fails before any type is compared, e.g. a method taking (int,
            // string) checked against a single type returns false here.
            if (parameters.Length != parameterTypes.Length)
            {
                return false;
            }

            for (var i = 0; i < parameters.Length; i++)
            {
                if (!dquxis.iurqve(parameters[i].ParameterType, parameterTypes[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only exact type matches are mapped, so Nullable&lt;int&gt; falls through to Object and a
        /// null type gives Empty. An enum takes its underlying type's code by recursion, e.g. an
        /// enum based on byte gives Byte.
        /// </summary>
        public static TypeCode bdkskh(this Type type)
        {
            if (type is null)
            {
                return TypeCode.Empty;
            }

            if (type == typeof(bool))
            {
                return TypeCode.Boolean;
            }

            if (type == typeof(char))
            {
                return TypeCode.Char;
            }

            if (type == typeof(sbyte))
            {
                return TypeCode.SByte;
            }

            if (type == typeof(byte))
            {
                return TypeCode.Byte;
            }

            if (type == typeof(short))
            {
                return TypeCode.Int16;
            }

            if (type == typeof(ushort))
            {
                return TypeCode.UInt16;
            }

            if (type == typeof(int))
            {
                return TypeCode.Int32;
            }

            if (type == typeof(uint))
            {
                return TypeCode.UInt32;
            }

            if (type == typeof(long))
            {
                return TypeCode.Int64;
            }

            if (type == typeof(ulong))
            {
                return TypeCode.UInt64;
            }

            if (type == typeof(float))
            {
                return TypeCode.Single;
            }

            if (type == typeof(double))
            {
                return TypeCode.Double;
            }

            if (type == typeof(decimal))
            {
                return TypeCode.Decimal;
            }

            if (type == typeof(DateTime))
            {
                return TypeCode.DateTime;
            }

            if (type == typeof(string))
            {
                return TypeCode.String;
            }

            if (type.GetTypeInfo().IsEnum)
            {
                return Enum.GetUnderlyingType(type).bdkskh();
            }

            return TypeCode.Object;
        }

        public static IEnumerable<MethodInfo> bdkski(this Type type)
        {
            // Each level from the given type up through its base types is enumerated lazily, and
            // static methods are skipped. A null type yields nothing.
            for (var t = type; t != null; t = t.BaseType)
            {
                foreach (var method in t.GetRuntimeMethods())
                {
                    if (method.IsStatic)
                    {
                        continue;
                    }

                    yield return method;
                }
            }
        }

        public static MethodInfo[] bdkskk(this Type type, BindingFlags bindingFlags, string name)
        {
            var methods = new List<MethodInfo>();

            foreach (var method in type.GetRuntimeMethods())
            {
                // The name comparison ignores case using the current culture's rules, and no match
                // gives an empty array.
                if (method.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase))
                {
                    methods.Add(method);
                }
            }

            return methods.ToArray();
        }
    }
}
