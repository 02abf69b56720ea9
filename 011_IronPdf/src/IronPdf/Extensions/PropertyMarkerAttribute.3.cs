/*
 * Empty attribute, usable only on properties, carrying no data.
 */
using System;

namespace IronPdf.Extensions;

[AttributeUsage(AttributeTargets.Property)]
internal class PropertyMarkerAttribute : Attribute
{
}
