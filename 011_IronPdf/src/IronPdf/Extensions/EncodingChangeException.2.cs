/*
 * Exception that carries an Encoding instance, passed in at construction and exposed read-only
 * through the Encoding property.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class EncodingChangeException : Exception
	{
		private Encoding encoding;
		internal EncodingChangeException(Encoding encoding)
		{
			this.encoding = encoding;
		}
		internal Encoding Encoding
		{
			get
			{
				return encoding;
			}
		}
	}
}
