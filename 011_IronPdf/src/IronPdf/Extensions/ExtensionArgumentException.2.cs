/*
 * Argument exception type with the standard constructors, plus one that also takes an object
 * value.
 */
namespace IronPdf.Extensions
{
	using System;

	internal class ExtensionArgumentException : ArgumentException
	{
		public ExtensionArgumentException()
		{
		}

		public ExtensionArgumentException(string message) : base(message)
		{
		}

		public ExtensionArgumentException(string message, string paramName) : base(message, paramName)
		{
		}

		/// <summary>
		/// The value is dropped; only the message and parameter name reach the base class.
		/// </summary>
		public ExtensionArgumentException(string message, object value, string paramName) : base(message, paramName)
		{
		}

		public ExtensionArgumentException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
