/*
 * Property attribute that carries a required name plus either a format string or a cuqzxd kind,
 * depending on the constructor; it is allowed once per property and is not inherited.
 */
using System;

#nullable enable

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
	internal sealed class ExtensionMemberAttribute : Attribute
	{
		private readonly string name;

		private string? format;

		public string? Format
		{
			get
			{
				return format;
			}
			set
			{
				format = value;
			}
		}

		private cuqzxd kind;

		public string Name => name;

		public cuqzxd Kind
		{
			get
			{
				return kind;
			}
			set
			{
				kind = value;
			}
		}

		/// <summary>
		/// With this constructor, Format stays null.
		/// </summary>
		public ExtensionMemberAttribute(string name, cuqzxd kind = cuqzxd.muycyq)
		{
			this.name = name;
			Kind = kind;
		}

		/// <summary>
		/// Kind stays at the default value of cuqzxd here, since only Format is set.
		/// </summary>
		public ExtensionMemberAttribute(string name, string format)
		{
			this.name = name;
			Format = format;
		}
	}
}
