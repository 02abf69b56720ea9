/*
 * Marker attribute with no data, which AttributeUsage allows only on properties.
 */
#pragma warning disable 1591

using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property)]
    internal class TriggerProperty : Attribute
    {
        public TriggerProperty()
        {
        }
    }
}

#pragma warning restore 1591
