/*
 * Declares three empty marker attributes with no members. Each is limited to its listed targets,
 * and the first inherits from PathReferenceAttribute.
 */
using System;

namespace SeltaBex.Annotations
{
	[AttributeUsage(AttributeTargets.Method |
		 AttributeTargets.Parameter)]
	public sealed class AspMvcViewAttribute : PathReferenceAttribute
	{
	}
	[AttributeUsage(AttributeTargets.Property |
		 AttributeTargets.Parameter)]
	public sealed class AspMvcActionSelectorAttribute : Attribute
	{
	}
	/// <summary>
	/// Inherited = true matches the AttributeUsage default, so it changes nothing.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method |
		 AttributeTargets.Parameter,
		 Inherited = true)]
	public sealed class RazorSectionAttribute : Attribute
	{
	}
}
