/*
 * Empty attribute that marks properties; it carries no data.
 */
using System;

namespace IronPdf.Extensions
{ 
    [AttributeUsage(AttributeTargets.Property)]
    internal class PropertyMarkerAttribute : Attribute
	{ 
		public PropertyMarkerAttribute()
		{ }
	} /* class */
}
