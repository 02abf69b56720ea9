/*
 * Marker attribute placeable once on a class; subclasses don't inherit it.
 */
using System;


namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    internal sealed class ClassMarkerAttribute : Attribute
    {
        public ClassMarkerAttribute()
        {
        }
    }
}
