using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds one page's stream, thumbnails, bookmarks and annotations, and is in one of three
	/// modes: empty, a single stored stream, or separate parts.
	/// </summary>
	internal class ggafch : ggaexq, ggaezy, ggaeyb
	{
		private const int ModeParts = 2;

		private const int ModeEmpty = 0;

		private const int ModeStream = 1;

		// The target PDFDocument.
		private ggafct document;

		// Stream of the document.
		private ggafcg stream;

		// Thumbnails of the document.
		private ggafcg thumbnails;

		// Bookmarks of the document.
		private ggafcg bookmarks;

		// Annotations of the document.
		private ggafcg annotations;

		// The page index of the document.
		private int pageIndex;

		// The mode of the instruction.
		private int mode;

		// Initialize the instruction with empty PDFDocument.
		public ggafch()
            : base(new ggaeyn(string.Empty), (ggakdd.aibjvo(0) != 0))
		{
			mode = ggakdd.aibjvo(0);
		}

		// Initialize the instruction with specific PDFObject and specific page index.
		public ggafch(ggafct targetDocument, int page)
            : base(new ggaeyn(string.Empty), (ggakdd.aibjvo(0) != 0))
		{
			document = targetDocument;
			pageIndex = page;
		}

		// Initialize the instruction with the instruction which is copied from other instruction at specific page.
		public ggafch(ggafct targetDocument, ggafch source, int page)
            : base(new ggaeyn(string.Empty), (ggakdd.aibjvo(0) != 0))
		{
			document = targetDocument;
			mode = source.avkb();
			pageIndex = page;
			if (source.woqevz() != null)
			{
				stream = new ggafcg(document, source.woqevz(), ggakdd.aibjvo(1));
			}
			if (source.woqewa() != null)
			{
				thumbnails = new ggafcg(document, source.woqewa(), ggakdd.aibjvo(0));
			}
			if (source.woqewb() != null)
			{
				bookmarks = new ggafcg(document, source.woqewb(), ggakdd.aibjvo(2));
			}
			if (source.woqewc() != null)
			{
				annotations = new ggafcg(document, source.woqewc(), ggakdd.aibjvo(13));
			}
			// Retargets every copied part to the new page, since the copies were made before the
			// page index was applied.
			woqevz(pageIndex);
		}

		// Initialize the instruction with other stream.
		// Based on the flush instruction, the stream will be stored directly.
		public ggafch(ggafct targetDocument, ggafcg source, int page)
            : base(new ggaeyn(string.Empty), (ggakdd.aibjvo(0) != 0))
		{
			document = targetDocument;
			pageIndex = page;
			mode = ggakdd.aibjvo(1);
			stream = new ggafcg(targetDocument, source, ggakdd.aibjvo(1));
			stream.asjpvo(pageIndex);
		}

		// Initialize the instruction by copying it
		public ggafch(ggafct targetDocument, ggaexq source, int page)
            : base(new ggaeyn(string.Empty), ggakdd.aibjvo(0) != 0)
		{
			document = targetDocument;
			pageIndex = page;
			mode = ggakdd.aibjvo(1);
			stream = new ggafcg(targetDocument, source, page, ggakdd.aibjvo(1));
			stream.asjpvo(pageIndex);
		}

		// Return the stream.
		protected ggafcg woqevz()
		{
			return stream;
		}

		// Return the thumbnails.
		protected ggafcg woqewa()
		{
			return thumbnails;
		}

		// Return the bookmarks.
		protected ggafcg woqewb()
		{
			return bookmarks;
		}

		// Return the annotations.
		protected ggafcg woqewc()
		{
			return annotations;
		}

		protected int avkb()
		{
			return mode;
		}

		// Check if the instruction has bookmarks or annotations.
		public bool avkc()
		{
			if (bookmarks == null)
			{
				return annotations != null;
			}
			// True when bookmarks exist, whatever the annotations hold.
			return ggakdd.aibjvo(1) != 0;
		}

		// Check if has thumbnails.
		public bool avke()
		{
			return thumbnails != null;
		}

		// Port the instruction to the document.
		public void avkd()
		{
			// A stored stream is split into bookmarks and annotations, both taken from the same
			// stream, and the mode moves to parts. Thumbnails are not built here, so a stream
			// holder ported this way has none.
			if (mode == ggakdd.aibjvo(1))
			{
				mode = ggakdd.aibjvo(2);
				bookmarks = new ggafcg(document, stream, ggakdd.aibjvo(2));
				bookmarks.asjpvo(pageIndex);
				annotations = new ggafcg(document, stream, ggakdd.aibjvo(13));
				annotations.asjpvo(pageIndex);
				// After porting, the content lives only in the parts; the stream reference is
				// dropped so it is not written twice.
				stream = null;
				return;
			}
			// An empty holder has nothing to port and is left unchanged.
			if (mode != ggakdd.aibjvo(2))
			{
				return;
			}
			// Existing bookmarks or annotations are kept; only a missing part is filled from a
			// stream still held.
			if (bookmarks == null && stream != null)
			{
				bookmarks = new ggafcg(document, stream, ggakdd.aibjvo(2));
				bookmarks.asjpvo(pageIndex);
			}
			if (annotations == null && stream != null)
			{
				annotations = new ggafcg(document, stream, ggakdd.aibjvo(13));
				annotations.asjpvo(pageIndex);
			}
			stream = null;
		}

		// Load the stream to the document.
		public void woqevz(ggaexq source, int kind)
		{
			// Loading any part switches to parts mode, even when kind matches no case and nothing
			// is stored.
			mode = ggakdd.aibjvo(2);
			switch (kind)
			{
				case 1:
					stream = new ggafcg(document, source, pageIndex, kind);
					break;
				case 0:
					thumbnails = new ggafcg(document, source, pageIndex, kind);
					break;
				case 2:
					bookmarks = new ggafcg(document, source, pageIndex, kind);
					break;
				// Annotations are loaded with kind 4 here, while copying and porting build them
				// with aibjvo(13).
				case 4:
					annotations = new ggafcg(document, source, pageIndex, kind);
					break;
			}
		}

		public void ypbuxm(bool value)
		{
		}

		public void ypbuxn(bool value)
		{
		}

		// Set the target document of the instruction and its parts.
		public void ypbuxo(ggafct targetDocument)
		{
			document = targetDocument;
			if (stream != null)
			{
				stream.ypbuxo(document);
			}
			if (thumbnails != null)
			{
				thumbnails.ypbuxo(document);
			}
			if (bookmarks != null)
			{
				bookmarks.ypbuxo(document);
			}
			if (annotations != null)
			{
				annotations.ypbuxo(document);
			}
		}

		// Set the page index of the document.
		public void woqevz(int page)
		{
			// The index is stored first, so parts created later by porting use the same page.
			pageIndex = page;
			if (stream != null)
			{
				stream.asjpvo(pageIndex);
			}
			if (thumbnails != null)
			{
				thumbnails.asjpvo(pageIndex);
			}
			if (bookmarks != null)
			{
				bookmarks.asjpvo(pageIndex);
			}
			if (annotations != null)
			{
				annotations.asjpvo(pageIndex);
			}
		}

		// Save the stream of document into another stream.
		public virtual void ywacxk(Stream output)
		{
			// In stream mode only the stream is written, and it must not be null.
			if (mode == ggakdd.aibjvo(1))
			{
				stream.ywacxk(output);
				return;
			}
			// Empty mode writes nothing.
			if (mode != ggakdd.aibjvo(2))
			{
				return;
			}
			// Parts are written in a fixed order: thumbnails, bookmarks, annotations, then any
			// stream left over.
			if (thumbnails != null)
			{
				thumbnails.ywacxk(output);
			}
			if (bookmarks != null)
			{
				bookmarks.ywacxk(output);
			}
			if (annotations != null)
			{
				annotations.ywacxk(output);
			}
			if (stream != null)
			{
				stream.ywacxk(output);
			}
		}
	}
}
