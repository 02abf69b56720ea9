/*
 * An Exception subclass that only passes its message to the base.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class TemplateException : Exception
	{
		#region ===== constructors =====
		public TemplateException(string message) : base(message)
		{
		}
		#endregion
	}
}
