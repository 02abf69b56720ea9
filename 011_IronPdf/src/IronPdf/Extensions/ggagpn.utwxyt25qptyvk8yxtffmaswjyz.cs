/*
 * Base for objects that write a ggagpq document to a stream. Create returns the
 * DefaultDocumentWriter subclass, and Document must be set before Write is called.
 */
using System.IO;

namespace IronPdf.Extensions;

internal abstract class DocumentWriter
{
	private ggagpq document;

	public ggagpq Document
	{
		get
		{
			return document;
		}
		set
		{
			document = value;
		}
	}

	internal DocumentWriter()
	{
	}

	public static DocumentWriter Create()
	{
		return new DefaultDocumentWriter();
	}

	public abstract void Write(Stream output);
}
