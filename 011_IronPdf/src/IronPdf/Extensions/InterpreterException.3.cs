/*
 * Exception type with no message or data; only its type carries meaning.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class InterpreterException : Exception
	{
		public InterpreterException()
		{
		}
	}
}
