/*
 * Exception with an optional number (zero by default) whose Message formats that number and the
 * base message through a resource string.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class wxevnk : Exception
	{
		private int number;
		
		public int msykav => this.number;
		
		public wxevnk(string message): base(message)
		{
		}
		
		public wxevnk(string message, int number): base(message)
		{
			this.number = number;
		}
		
		public override string Message => string.Format(Resources.wxevnk_0, this.msykav, base.Message);
	}
}
