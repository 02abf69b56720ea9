/*
 * Stateless marker for parameters, fields and properties, with Inherited = false so it does not
 * carry over to overriding members.
 */
using System;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property, Inherited = false)]
	internal sealed class MemberMarkerAttribute : Attribute
	{
		public MemberMarkerAttribute()
		{
		}
	}
}
