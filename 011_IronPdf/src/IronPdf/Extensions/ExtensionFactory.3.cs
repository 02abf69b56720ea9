/*
 * Each call to Create builds a fresh jbyzva from the given Type, caching nothing.
 */
using System;

// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    internal class ExtensionFactory
    {
        internal static jbyzva Create(Type type)
        {
            return new jbyzva(type);
        }
    }
}
