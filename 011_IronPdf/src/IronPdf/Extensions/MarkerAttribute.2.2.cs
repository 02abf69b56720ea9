/*
 * Attribute with no members, allowed on properties only.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property)]
    internal class MarkerAttribute : Attribute
    {
    }
}
