/*
 * Stateless marker that may be applied repeatedly to parameters, return values, fields, properties
 * and methods.
 */
using System;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
	internal sealed class MultiUseAnnotationAttribute : Attribute
	{
		public MultiUseAnnotationAttribute()
		{
		}
	}
}
