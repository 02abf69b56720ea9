/*
 * Declares an attribute with no members that may be applied to any target.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.All)]
    internal class wwbnff : Attribute
    {
    }
}
