/*
 * Small shared helpers: an attribute that records one Type, factory members that return new
 * NotImplementedException instances, and immutable two- and three-value structs.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Allowed only once per target and not inherited by derived types.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate, Inherited = false, AllowMultiple = false)]
	internal sealed class TargetTypeAttribute : Attribute
	{
		private readonly Type targetType;

		public TargetTypeAttribute(Type targetType)
		{
			this.targetType = targetType;
		}

		public Type TargetType
		{
			get
			{
				return targetType;
			}
		}
	}

	internal static class ExceptionHelper
	{
		/// <summary>
		/// Builds a new exception on every read, so callers write throw
		/// ExceptionHelper.NotImplemented.
		/// </summary>
		internal static Exception NotImplemented
		{
			get
			{
				return new NotImplementedException();
			}
		}

		internal static Exception NotImplementedWithMessage(string message)
		{
			return new NotImplementedException(message);
		}
	}

	/// <summary>
	/// Fields are readonly, so a value never changes after construction; default(Pair) holds each
	/// field's default value.
	/// </summary>
	internal struct Pair<T1, T2>
	{
		public readonly T1 Item1;

		public readonly T2 Item2;

		public Pair(T1 item1, T2 item2)
		{
			this.Item1 = item1;
			this.Item2 = item2;
		}
	}

	internal struct Triple<T1, T2, T3>
	{
		public readonly T1 Item1;

		public readonly T2 Item2;

		public readonly T3 Item3;

		public Triple(T1 item1, T2 item2, T3 item3)
		{
			this.Item1 = item1;
			this.Item2 = item2;
			this.Item3 = item3;
		}
	}
}
