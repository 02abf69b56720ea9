/*
 * Exception that carries the Encoding given to its constructor, so a catcher can read it back.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class esysxw : Exception
	{
		private Encoding detectedEncoding;

		internal esysxw(Encoding encoding)
		{
			detectedEncoding = encoding;
		}

		internal Encoding Encoding
		{
			get
			{
				return detectedEncoding;
			}
		}
	}
}
