/*
 * An exception type that carries no message or data.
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
