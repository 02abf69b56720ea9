/*
 * Exception type that carries only a message string.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class StructureException : Exception
	{
		public StructureException(string message) : base(message)
		{
		}
	}
}
