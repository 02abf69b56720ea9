/*
 * Class-only attribute that stores the name passed to its constructor, as given with no null
 * check, and exposes it read-only.
 */
using System;

namespace Iron.Pdf.Extensions
{
	[AttributeUsage(AttributeTargets.Class)]
	internal class ExtensionNameAttribute : Attribute
	{
		private readonly string name;

		public string Name
		{
			get
			{
				return name;
			}
		}

		public ExtensionNameAttribute(string name)
		{
			this.name = name;
		}
	}
}
