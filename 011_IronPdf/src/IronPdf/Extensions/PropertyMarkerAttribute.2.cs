/*
 * Declares a memberless attribute that only properties can carry, so its presence is the only
 * information it gives.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[global::System.AttributeUsage(AttributeTargets.Property)]
	internal class PropertyMarkerAttribute : global::System.Attribute
	{
		public PropertyMarkerAttribute()
		{
		}
	}
}
