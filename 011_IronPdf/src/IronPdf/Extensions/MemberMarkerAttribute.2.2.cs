/*
 * Declares a sealed, memberless attribute allowed at most once on each field or property.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property,
        AllowMultiple = false)]
    sealed class MemberMarkerAttribute : Attribute
    {
    }
}
