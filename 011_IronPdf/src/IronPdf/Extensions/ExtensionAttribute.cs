using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Annotates a class as being an Extension that enables IronPdf with special functionality.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    internal sealed class ExtensionAttribute : Attribute
    {
    }
}
