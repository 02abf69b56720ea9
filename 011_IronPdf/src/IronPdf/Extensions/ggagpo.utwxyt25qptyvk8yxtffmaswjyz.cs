/*
 * The DocumentWriter subclass that Create returns. Its Write throws InvalidOperationException when
 * no Document has been assigned.
 */
using System;
using System.IO;

namespace IronPdf.Extensions;

internal sealed class DefaultDocumentWriter : DocumentWriter
{
	internal DefaultDocumentWriter()
	{
	}

	public override void Write(Stream output)
	{
		if (Document == null)
		{
			throw new InvalidOperationException(ggakdc.aibjvo(429121));
		}
	}
}
