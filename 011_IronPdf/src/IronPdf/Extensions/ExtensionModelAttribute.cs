/*
 * Data-free marker attribute for classes, allowed once per class and not inherited.
 */
using System;

#nullable enable

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	internal sealed class ExtensionModelAttribute : Attribute
	{
	}
}
