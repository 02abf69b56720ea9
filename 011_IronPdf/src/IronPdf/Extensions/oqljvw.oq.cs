/*
 * Extension helpers over reflection types. They cover parameter lookup, subclass and parameter
 * tests, finding static methods by name and parameter types, mapping a type to a TypeCode, and
 * collecting methods by name. The omrjyb cache built in the static constructor is shared by every
 * call to the parameter lookup.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static partial class oqljvw
	{
		/// <summary>
		/// On a cache miss the parameters are read again, but they are stored only when the
		/// declaring type is non-null and passes oqljvx.accwim. A cached array is the same instance
		/// for every caller, so changing its elements affects later lookups.
		/// </summary>
		internal static ParameterInfo[] ypkpnx(this MethodBase method)
		{
			oqljvn<MethodBase, ParameterInfo[]> cache = omrjyb;
			ParameterInfo[] parameterInfos;
			if (cache.tpijlx(method, out parameterInfos))
			{
				return parameterInfos;
			}
			parameterInfos = method.GetParameters();
			Type type = method.DeclaringType;
			if (type == null)
			{
				return parameterInfos;
			}
			if (oqljvx.accwim(type))
			{
				cache[method] = parameterInfos;
			}
			return parameterInfos;
		}

		public static bool ypkpnx(this Type type, Type baseType)
		{
			return type.GetTypeInfo().IsSubclassOf(baseType);
		}

		/// <summary>
		/// Any by-ref parameter type qualifies at once; otherwise every bit of mkhgyn(2) must be
		/// set in the parameter's attributes.
		/// </summary>
		internal static bool ypkpnx(this ParameterInfo parameter)
		{
			if (parameter.ParameterType.IsByRef)
			{
				return oqlkwl.mkhgyn(1) != 0;
			}
			return ((int)parameter.Attributes & oqlkwl.mkhgyn(2)) == oqlkwl.mkhgyn(2);
		}

		/// <summary>
		/// Tries every static method with this name and returns the first whose parameters
		/// match.
		/// </summary>
		public static MethodInfo ypkpnx(this Type type, string name, Type[] parameterTypes)
		{
			// GetRuntimeMethods also yields inherited and non-public methods, and its order is not
			// fixed, so with several matches the one returned can vary.
			foreach (MethodInfo method in type.GetRuntimeMethods())
			{
				if (method.IsStatic && method.Name == name && ypkpnx(method, parameterTypes))
				{
					return method;
				}
			}
			return null;
		}

		private static bool ypkpnx(this MethodInfo method, Type[] parameterTypes)
		{
			// Returns false for a null method or type array and for unequal lengths, and stops at
			// the first pair that oqljvx.accwio rejects.
			if (method == null || parameterTypes == null)
			{
				return oqlkwl.mkhgyn(0) != 0;
			}
			ParameterInfo[] parameters = method.GetParameters();
			if (parameters.Length != parameterTypes.Length)
			{
				return oqlkwl.mkhgyn(0) != 0;
			}
			for (int i = oqlkwl.mkhgyn(0); i < parameters.Length; i += oqlkwl.mkhgyn(1))
			{
				if (!oqljvx.accwio(parameters[i].ParameterType, parameterTypes[i]))
				{
					return oqlkwl.mkhgyn(0) != 0;
				}
			}
			return oqlkwl.mkhgyn(1) != 0;
		}

		/// <summary>
		/// Checks a fixed set of primitive types plus DateTime and string, each giving its own
		/// mkhgyn value. An enum recurses on its underlying type, so an int-based enum yields the
		/// same code as int. A null type and any other type get separate fallback values.
		/// </summary>
		public static TypeCode ypkpnx(this Type type)
		{
			if (type == null)
			{
				return (TypeCode)oqlkwl.mkhgyn(0);
			}
			if (type == typeof(bool))
			{
				return (TypeCode)oqlkwl.mkhgyn(3);
			}
			if (type == typeof(char))
			{
				return (TypeCode)oqlkwl.mkhgyn(13);
			}
			if (type == typeof(sbyte))
			{
				return (TypeCode)oqlkwl.mkhgyn(26);
			}
			if (type == typeof(byte))
			{
				return (TypeCode)oqlkwl.mkhgyn(32);
			}
			if (type == typeof(short))
			{
				return (TypeCode)oqlkwl.mkhgyn(33);
			}
			if (type == typeof(ushort))
			{
				return (TypeCode)oqlkwl.mkhgyn(4);
			}
			if (type == typeof(int))
			{
				return (TypeCode)oqlkwl.mkhgyn(31);
			}
			if (type == typeof(uint))
			{
				return (TypeCode)oqlkwl.mkhgyn(14);
			}
			if (type == typeof(long))
			{
				return (TypeCode)oqlkwl.mkhgyn(74);
			}
			if (type == typeof(ulong))
			{
				return (TypeCode)oqlkwl.mkhgyn(75);
			}
			if (type == typeof(float))
			{
				return (TypeCode)oqlkwl.mkhgyn(76);
			}
			if (type == typeof(double))
			{
				return (TypeCode)oqlkwl.mkhgyn(77);
			}
			if (type == typeof(decimal))
			{
				return (TypeCode)oqlkwl.mkhgyn(44);
			}
			if (type == typeof(DateTime))
			{
				return (TypeCode)oqlkwl.mkhgyn(35);
			}
			if (type == typeof(string))
			{
				return (TypeCode)oqlkwl.mkhgyn(79);
			}
			if (type.GetTypeInfo().IsEnum)
			{
				return ypkpnx(Enum.GetUnderlyingType(type));
			}
			return (TypeCode)oqlkwl.mkhgyn(1);
		}

		/// <summary>
		/// Builds a klelrj with the type assigned to nkdjql and returns it as the sequence.
		/// </summary>
		public static IEnumerable<MethodInfo> awpi(this Type type)
		{
			return new klelrj(oqlkwl.mkhgyn(28))
			{
				nkdjql = type
			};
		}

		/// <summary>
		/// Unlike the overload taking parameter types, any static method with this name is
		/// accepted, so among overloads the first one met wins.
		/// </summary>
		public static MethodInfo ypkpnx(this Type type, string name)
		{
			foreach (MethodInfo methodInfo in type.GetRuntimeMethods())
			{
				if (methodInfo.IsStatic && methodInfo.Name == name)
				{
					return methodInfo;
				}
			}
			return null;
		}

		/// <summary>
		/// Collects static and instance methods whose names match under the StringComparison cast
		/// from mkhgyn(1), and returns an empty array when none match.
		/// </summary>
		public static MethodInfo[] ypkpnx(this Type type, BindingFlags bindingFlags, string name)
		{
			List<MethodInfo> list = new List<MethodInfo>();
			foreach (MethodInfo methodInfo in type.GetRuntimeMethods())
			{
				if (methodInfo.Name.Equals(name, (StringComparison)oqlkwl.mkhgyn(1)))
				{
					list.Add(methodInfo);
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Runs once before the class is first used, so one cache instance serves all callers.
		/// </summary>
		static oqljvw()
		{
			omrjyb = new oqljvn<MethodBase, ParameterInfo[]>(oqlkwl.mkhgyn(123));
		}
	}
}
