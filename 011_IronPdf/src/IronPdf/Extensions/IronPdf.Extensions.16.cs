 /*
  * Declares the markers and error types for mapping objects to TOML. One attribute flags a class,
  * and another gives a property a key name, an optional comment and a value kind. Three exceptions
  * keep parse, serialization and deserialization failures apart. The types only hold data and do
  * no work themselves.
  */
 using System;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.IO.Pipes;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Xml.Linq;
using System.Xml.Serialization;
using Microsoft.Win32;
namespace IronPdf.Extensions
{
	/// <summary>
	/// Allowed once per class and not inherited, so a derived class needs its own marker.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	internal sealed class TomlObjectAttribute: Attribute
	{
		
		public TomlObjectAttribute()
		{
			
			
		}
	}
	
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	internal sealed class TomlPropertyAttribute: Attribute
	{
		/// <summary>
		/// The key name is fixed by either constructor and is readable only through Name, while
		/// Comment and Kind can also be set as named attribute arguments.
		/// </summary>
		private readonly string name;
		
		private string comment;
		
		private TomlValueKind kind;
		
		public string Name { get {return name; } }
		
		public string Comment { get {return comment; } set {comment = value; } }
		
		public TomlValueKind Kind { get {return kind; } set {kind = value; } }
		
		public TomlPropertyAttribute(string propertyName, TomlValueKind valueKind = TomlValueKind.Default)
		{
			
				name = propertyName;
			Kind = valueKind;
			
		}
		
		/// <summary>
		/// This overload never sets Kind, so Kind keeps the field's default value; the other
		/// overload leaves Comment null.
		/// </summary>
		public TomlPropertyAttribute(string propertyName, string propertyComment)
		{
			
				name = propertyName;
			Comment = propertyComment;
			
		}
	}
	
	/// <summary>
	/// Sealed, and its three constructors mirror the standard Exception ones, as in the two classes
	/// below.
	/// </summary>
	internal sealed class TomlParseException: Exception
	{
		
		public TomlParseException()
		{
			
		}
		
		public TomlParseException(string message): base(message)
		{
			
		}
		
		public TomlParseException(string message, Exception innerException): base(message, innerException)
		{
			
		}
	}
	
	internal sealed class TomlSerializationException: Exception
	{
		
		public TomlSerializationException()
		{
			
		}
		
		public TomlSerializationException(string message): base(message)
		{
			
		}
		
		public TomlSerializationException(string message, Exception innerException): base(message, innerException)
		{
			
		}
	}
	
	internal sealed class TomlDeserializationException: Exception
	{
		
		public TomlDeserializationException()
		{
			
		}
		
		public TomlDeserializationException(string message): base(message)
		{
			
		}
		
		public TomlDeserializationException(string message, Exception innerException): base(message, innerException)
		{
			
		}
	}
}
