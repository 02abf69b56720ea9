/*
 * Empty marker attribute for properties, fields and parameters that derived classes and overriding
 * members do not inherit.
 */
namespace IronPdf.Extensions
{
    using System;

    [AttributeUsage(
            AttributeTargets.Property
            | AttributeTargets.Field
            | AttributeTargets.Parameter,
            Inherited = false)]
    internal sealed class MemberAnnotationAttribute : Attribute
    {
    }
}
