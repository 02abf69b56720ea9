/*
 * Single-use attribute for classes and interfaces that derives from mumekb and carries a settable
 * Enabled flag. The flag is false unless the bool constructor or the setter changes it, and the
 * string constructor only passes name to the mumekb base.
 */
using System;
using global::System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using global::System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = false)]
	internal sealed class TypeMarkerAttribute : mumekb
	{
		private bool enabled;

		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				enabled = value;
			}
		}

		public TypeMarkerAttribute()
		{
		}

		public TypeMarkerAttribute(bool enabled)
		{
			this.enabled = enabled;
		}

		public TypeMarkerAttribute(string name)
			: base(name)
		{
		}
	}
}
