/*
 * Provides a data-free marker attribute, allowed once per class and not inherited by subclasses.
 */
using System;
namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    internal sealed class MappedClassAttribute : Attribute
    {
        public MappedClassAttribute()
        {
        }
    }
}
