using System;
namespace IronPdf.Extensions
{
	/// <summary> 
	/// The exception that is thrown when one of the arguments provided to a method is not valid. 
	/// </summary> 
	internal sealed class ThisRowIndexOutOfRangeException : Exception
	{
		/// <summary> 
		/// Initializes a new instance of the <see cref="ThisRowIndexOutOfRangeException"/> class. 
		/// </summary> 
		/// <param name="message">The message that describes the error.</param> 
		public ThisRowIndexOutOfRangeException(string message) : base(message)
		{
		}
	}
}
