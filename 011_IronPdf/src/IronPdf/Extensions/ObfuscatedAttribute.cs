/*
 * Declares an empty marker attribute that carries no data.
 */
using System;
namespace IronPdf.Extensions
{
	/// <summary>
	/// Allowed only on fields and properties, at most once each.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
	internal sealed class ObfuscatedAttribute : Attribute
	{
	}
}
