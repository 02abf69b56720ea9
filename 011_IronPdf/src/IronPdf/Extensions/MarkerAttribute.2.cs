/*
 * Empty attribute with no data, applicable only to properties.
 */
using System;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Property)]
	internal class MarkerAttribute : Attribute
	{
		public MarkerAttribute()
		{
		}
	}
}
