/*
 * Parameter attribute holding a read-only boolean set at construction; it is not inherited and is
 * single-use by default.
 */
using System;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
	internal sealed class ParameterOptionAttribute : Attribute
	{
		private readonly bool option;

		public bool Option => option;

		public ParameterOptionAttribute(bool option)
		{
			this.option = option;
		}
	}
}
