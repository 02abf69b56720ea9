/*
 * Describes a path to an embedded file target as nested dictionaries. The constructors set the
 * direction entry under ukimxr, and AdditionalPath chains a further PdfTargetDictionary under
 * ukinax, so a multi-step path is built innermost first.
 */
namespace IronPdf.Extensions
{
	internal class PdfTargetDictionary : jyczol
	{
		public PdfTargetDictionary AdditionalPath
		{
			set
			{
				prdjat(jyczpi.ukinax, value);
			}
		}

		public string EmbeddedFileName
		{
			set
			{
				prdjat(jyczpi.ukimty, new jyczqt(value, (string)null));
			}
		}

		public int FileAttachmentIndex
		{
			// The index and FileAttachmentName both write ukimhb, so they are two forms, number or
			// string, of the same entry. FileAttachmentPage and FileAttachmentPagename share
			// ukimvv in the same way.
			set
			{
				prdjat(jyczpi.ukimhb, new jyczpl(value));
			}
		}

		public string FileAttachmentName
		{
			set
			{
				prdjat(jyczpi.ukimhb, new jyczqt(value, jydelf.pobmof(326372)));
			}
		}

		public int FileAttachmentPage
		{
			set
			{
				prdjat(jyczpi.ukimvv, new jyczpl(value));
			}
		}

		public string FileAttachmentPagename
		{
			set
			{
				prdjat(jyczpi.ukimvv, new jyczqt(value, (string)null));
			}
		}

		public PdfTargetDictionary(PdfTargetDictionary nested)
		{
			// Sets the ukimvv direction before any nested target is linked.
			prdjat(jyczpi.ukimxr, jyczpi.ukimvv);
			if (nested != null)
			{
				AdditionalPath = nested;
			}
		}

		public PdfTargetDictionary(bool child)
		{
			if (child)
			{
				prdjat(jyczpi.ukimxr, jyczpi.ukimjn);
			}
			else
			{
				prdjat(jyczpi.ukimxr, jyczpi.ukimvv);
			}
		}
	}
}
