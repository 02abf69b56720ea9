/*
 * Declares a class attribute, a property attribute and three exception types. The property
 * attribute stores a fixed name plus an alias or a mode, depending on which constructor is used.
 * The exceptions only pass a message and an inner exception on to Exception.
 */
using System;
using System.Linq.Expressions;
namespace IronPdf.Extensions
{
	/// <summary>
	/// Allowed once per class and not inherited, so a subclass does not carry its base class's
	/// mark.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	internal sealed class MarkedClassAttribute : Attribute
	{
		public MarkedClassAttribute()
		{
		}
	}
	[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
	internal sealed class PropertyMappingAttribute: Attribute
	{
		/// <summary>
		/// Readonly, so the name set by either constructor cannot change later.
		/// </summary>
		private readonly string name;
		private string alias;
		private vswoey mode;
		public string Name
		{
			get
			{
				return name;
			}
		}
		public string Alias
		{
			get
			{
				return alias;
			}
			set
			{
				alias = value;
			}
		}
		public vswoey Mode
		{
			get
			{
				return mode;
			}
			set
			{
				mode = value;
			}
		}
		/// <summary>
		/// Sets only the mode, so the alias stays null until assigned.
		/// </summary>
		public PropertyMappingAttribute(string name, vswoey mode = vswoey.umnryv)
		{
			this.name = name;
			Mode = mode;
		}
		/// <summary>
		/// Sets only the alias, so the mode keeps default(vswoey) rather than the other
		/// constructor's default argument.
		/// </summary>
		public PropertyMappingAttribute(string name, string alias)
		{
			this.name = name;
			Alias = alias;
		}
	}
	internal sealed class ExtensionException : Exception
	{
		public ExtensionException()
		{
		}

		public ExtensionException(string message) : base(message)
		{
		}

		public ExtensionException(string message, Exception innerException) : base(message, innerException)
		{
		}

	}
	internal sealed class ExtensionConfigurationException : Exception
	{
		public ExtensionConfigurationException()
		{
		}

		public ExtensionConfigurationException(string message) : base(message)
		{
		}

		public ExtensionConfigurationException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
	internal sealed class ExtensionStateException : Exception
	{
		public ExtensionStateException()
		{
		}

		public ExtensionStateException(string message) : base(message)
		{
		}

		public ExtensionStateException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
