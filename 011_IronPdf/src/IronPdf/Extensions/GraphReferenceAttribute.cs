using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Marks a value as retrieving an object from the object graph for serialization.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, Inherited = false)]
    sealed class GraphReferenceAttribute : Attribute { }
}
