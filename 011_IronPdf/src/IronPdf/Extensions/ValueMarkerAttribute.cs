/*
 * Stateless marker for parameters, return values, fields and properties that is not inherited by
 * overriding members.
 */
using System;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field | AttributeTargets.Property, Inherited = false)]
	internal sealed class ValueMarkerAttribute : Attribute
	{
		public ValueMarkerAttribute()
		{
		}
	}
}
