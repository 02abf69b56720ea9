/*
 * Defines an attribute, usable only on classes, that stores one string given at construction and
 * exposes it read-only through Value.
 */
using System;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
	[AttributeUsage(AttributeTargets.Class)]
	internal class ExtensionInfoAttribute : Attribute
	{
		private readonly string value;

		public string Value => value;

		public ExtensionInfoAttribute(string value)
		{
			this.value = value;
		}
	}
}
