/*
 * Marker attribute with no state, allowed once on a constructor and nowhere else.
 */
using System;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false)]
	internal sealed class ConstructorMarkerAttribute : Attribute
	{
		public ConstructorMarkerAttribute()
		{
		}
	}
}
