/*
 * Parameter-only attribute, allowed once per parameter, that holds a boolean fixed at construction
 * and exposes it read-only.
 */
using System;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
	internal sealed class ConditionAttribute : Attribute
	{
		private readonly bool condition;

		public bool Condition => condition;

		public ConditionAttribute(bool condition)
		{
			this.condition = condition;
		}
	}
}
