/*
 * Marker attribute with no members, allowed only on properties; its presence is all it conveys.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property)]
    internal class SettingPropertyMarkerAttribute : Attribute
    {
        public SettingPropertyMarkerAttribute()
        {
        }
    }
}
