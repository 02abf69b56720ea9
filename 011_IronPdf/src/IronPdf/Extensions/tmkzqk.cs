/*
 * Builds one page of a document that is written as a byte stream. Each constructor stores the
 * header (tmkzql) and the page index, then splits the page's usable width among content blocks
 * made from the source, giving each block a width and a running position. wuhkqi merges blocks
 * that span neighbouring slots or following pages and fills the covered slots with one shared
 * placeholder. wuhkqf drops blocks whose rdsmkh() returns true. yvsver writes the page in this
 * order: the header (layout, book-fold and frame values), the blocks, a closing marker, optionally
 * the header again, and then pageEnd.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary><para>This class is being used to hold information about a specific page of a pdf document.</para>
	/// </summary>
	///
	internal sealed class	tmkzqk
		: tmkzpv
	{
		
		/// <summary>    
		/// Creates a Pdf Page and its content blocks.
		/// </summary>
		/// <param name="document">The document the page belongs to.</param>
		/// <param name="header">Meta Information about the Document.</param>
		/// <param name="source">The source of the content blocks.</param>
		/// <param name="index">Index of Page.</param>
		///
		protected internal tmkzqk( tmkzsn document,	tmkzql	header,	tmkzol	source,	int	index )
			:	base(document)
		{
			// pageHeader is assigned before CreateContentBlocks because the width calculation
			// reads its scale and block widths; CreateContentBlocks never reads pageIndex, so that
			// can be set afterwards.
			pageHeader	=	header;
			CreateContentBlocks(source);
			pageIndex	=	index;
		}
		/// <summary>    
		/// Creates a Pdf Page and its content blocks.
		/// </summary>
		/// <param name="document">The document the page belongs to.</param>
		/// <param name="header">Meta Information about the Document.</param>
		/// <param name="source">The source of the content blocks.</param>
		/// <param name="index">Index of Page.</param>
		///
		protected internal tmkzqk( tmkzsn document,	tmkzql	header,	tmkzxp	source,	int	index )
			:	base(document)
		{
			// This follows the same order as the other constructor; only the source type differs,
			// and it selects the matching CreateContentBlocks overload.
			pageHeader	=	header;
			CreateContentBlocks(source);
			pageIndex	=	index;
		}
		#region	Create content blocks
		private	void	CreateContentBlocks(tmkzol	source)
		{
			contentBlocks	=	new	System.Collections.ArrayList();
			// The usable width is ovfogu() minus ovfogq() and ovfogr() from igfpce's settings,
			// then scaled by the header's scale over tmless.cilcdx(26) and truncated to int.
			usableWidth	=	igfpce.gfbtcq().fsxrdd().ovfogu()	-	igfpce.gfbtcq().fsxrdd().ovfogq()	-	igfpce.gfbtcq().fsxrdd().ovfogr();
			usableWidth	=	(int)(usableWidth	*	pageHeader.ogulup()	/	tmless.cilcdx(26));
			int	position	=	tmless.cilcdv(0);
			int	width	=	tmless.cilcdv(0);
			// One block is made per source entry; ogulum() returns a fresh copy of the header's
			// block widths on every call, and it must hold at least as many entries as the source,
			// or the array indexing throws.
			for	(	int	index	=	tmless.cilcdv(0);	index	<	source.xjhrem;	index	+=	tmless.cilcdv(2)	)
			{
				width	=	(int)(usableWidth	*	pageHeader.ogulum()[index]	/	tmless.cilcdx(26));
				// position grows before it is stored, so each block gets the running total
				// including its own width: widths 100 and 150 give positions 100 and 250.
				position	+=	width;
				// Entries are cast to tmkzmw; an entry of any other type throws
				// InvalidCastException.
				tmkzmw	blockSource	=	(tmkzmw)source.jmmijl(index);
				tmkzqj	block	=	new	tmkzqj(igfpce,	this,	blockSource);
				block.rdsmkf(position);
				block.rdsmkg(width);
				contentBlocks.Add(block);
			}
		}
		private	void	CreateContentBlocks(tmkzxp	source)
		{
			contentBlocks	=	new	System.Collections.ArrayList();
			usableWidth	=	igfpce.gfbtcq().fsxrdd().ovfogu()	-	igfpce.gfbtcq().fsxrdd().ovfogq()	-	igfpce.gfbtcq().fsxrdd().ovfogr();
			usableWidth	=	(int)(usableWidth	*	pageHeader.ogulup()	/	tmless.cilcdx(26));
			int	position	=	tmless.cilcdv(0);
			int	width	=	tmless.cilcdv(0);
			// The width and position arithmetic matches the tmkzol overload, but the blocks come
			// from the array returned by ovoqur().
			tmkzxn[]	sources	=	source.ovoqur();
			for	(	int	index	=	tmless.cilcdv(0);	index	<	sources.Length;	index	+=	tmless.cilcdv(2)	)
			{
				width	=	(int)(usableWidth	*	pageHeader.ogulum()[index]	/	tmless.cilcdx(26));
				position	+=	width;
				tmkzxn	blockSource	=	sources[index];
				tmkzqj	block	=	new	tmkzqj(igfpce,	this,	blockSource);
				block.rdsmkf(position);
				block.rdsmkg(width);
				contentBlocks.Add(block);
			}
		}
		#endregion
		#region	Write To Stream
		/// <summary>
		/// Writes a representation of the content of the page to the stream.
		/// This method will be called when a PDF document is being written to a stream.
		/// </summary>
		public	override void yvsver(System.IO.Stream stream)
		{
			// WriteHeader also calls wfygwm on every block, so each block contributes output twice
			// per page: through wfygwm inside the header and through yvsver below.
			WriteHeader(stream);
			for	(	int	index	=	tmless.cilcdv(0);	index	<	contentBlocks.Count;	index	+=	tmless.cilcdv(2)	)
			{
				( (tmkzqj)contentBlocks[index] ).yvsver(stream);
			}
			stream.Write(tmkzpv.igfpcc,tmless.cilcdv(0),tmkzpv.igfpcc.Length);
			// When igfpce.gfbtcr().thjiqb() is true, the whole header, including the blocks'
			// wfygwm output, is written a second time before pageEnd.
			if	(	igfpce.gfbtcr().thjiqb()	)
			{
				WriteHeader(stream);
			}
			stream.Write(pageEnd,tmless.cilcdv(0),pageEnd.Length);
			// igfpce.gfbtcw(stream) runs last, after pageEnd; WriteHeader calls it twice more.
			igfpce.gfbtcw(stream);
		}
		#endregion	
		#region	Static header
		/// <summary>
		/// These are the byte sequences that WriteHeader and yvsver emit; this class fixes only the
		/// order in which they are written.
		/// </summary>
		private	static	readonly	byte[]	layoutMark1;
		private	static	readonly	byte[]	layoutMark3;
		private	static	readonly	byte[]	layoutMark0;
		private	static	readonly	byte[]	layoutMark2;
		private	static	readonly	byte[]	headerStart;
		private	static	readonly	byte[]	frameStart;
		private	static	readonly	byte[]	frameEnd;
		private	static	readonly	byte[]	frameSeparator;
		private	static	readonly	byte[]	blocksStart;
		private	static	readonly	byte[]	bookFoldPartF;
		private	static	readonly	byte[]	bookFoldEnd;
		private	static	readonly	byte[]	bookFoldStart;
		private	static	readonly	byte[]	bookFoldPartA;
		private	static	readonly	byte[]	bookFoldPartD;
		private	static	readonly	byte[]	bookFoldPartE;
		private	static	readonly	byte[]	bookFoldPartB;
		private	static	readonly	byte[]	bookFoldPartC;
		private	static	readonly	byte[]	pageEnd;
		private	static	readonly	byte[]	layoutMarkEnd;
		private	static	readonly	byte[]	leftPageMarker;
		private	static	readonly	byte[]	bookFoldMarker;
		private	static	readonly	byte[]	widthPrefix;
		private	static	readonly	byte[]	headerAfterReference;
		#endregion	
		#region	Methods to write the header.
		private	void	WriteHeader(System.IO.Stream	stream)
		{
			byte[]	number;
			stream.Write(headerStart,tmless.cilcdv(0),headerStart.Length);
			igfpce.gfbtcw(stream);
			stream.Write(headerAfterReference,tmless.cilcdv(0),headerAfterReference.Length);
			stream.Write(widthPrefix,tmless.cilcdv(0),widthPrefix.Length);
			// The width written here is the scaled usableWidth computed when the blocks were
			// created.
			number	=	xcnefm(usableWidth);
			stream.Write(number,tmless.cilcdv(0),number.Length);
			if	(	pageHeader.oguluj()	)
				stream.Write(bookFoldMarker,tmless.cilcdv(0),bookFoldMarker.Length);
			// Pages with an index up to and including ogulul() get the left-page marker; with
			// ogulul() equal to 2, pages 0, 1 and 2 are marked and page 3 is not.
			if	(	pageIndex	<=	pageHeader.ogulul()	)
				stream.Write(leftPageMarker,tmless.cilcdv(0),leftPageMarker.Length);
			// Layouts 3 and 8 share layoutMark3; any other value writes no mark, but layoutMarkEnd
			// below is still written.
			switch	(	pageHeader.ogulug()	)
			{
			case	0:	stream.Write(layoutMark0,tmless.cilcdv(0),layoutMark0.Length);	break;
			case	2:	stream.Write(layoutMark2,tmless.cilcdv(0),layoutMark2.Length);	break;
			case	1:	stream.Write(layoutMark1,tmless.cilcdv(0),layoutMark1.Length);	break;
			case	3:
			case	8:	stream.Write(layoutMark3,tmless.cilcdv(0),layoutMark3.Length);	break;
			}
			stream.Write(layoutMarkEnd,tmless.cilcdv(0),layoutMarkEnd.Length);
			tmkzqi	action	=	pageHeader.oguluh();
			if	(	action	!=	null	)
				action.yvsver(stream);
			// The book-fold section appears only when the fold size exceeds tmless.cilcdx(1); the
			// truncated quotient of the size by tmless.cilcdx(28) is written four times between
			// the fixed parts.
			if	(	pageHeader.oguluk()	>	tmless.cilcdx(1)	)
			{
				stream.Write(bookFoldStart,tmless.cilcdv(0),bookFoldStart.Length);
				number	=	xcnefm((int)(pageHeader.oguluk()/tmless.cilcdx(28)));
				stream.Write(number,tmless.cilcdv(0),number.Length);
				stream.Write(bookFoldPartA,tmless.cilcdv(0),bookFoldPartA.Length);
				stream.Write(bookFoldPartB,tmless.cilcdv(0),bookFoldPartB.Length);
				number	=	xcnefm((int)(pageHeader.oguluk()/tmless.cilcdx(28)));
				stream.Write(number,tmless.cilcdv(0),number.Length);
				stream.Write(bookFoldPartC,tmless.cilcdv(0),bookFoldPartC.Length);
				stream.Write(bookFoldPartD,tmless.cilcdv(0),bookFoldPartD.Length);
				number	=	xcnefm((int)(pageHeader.oguluk()/tmless.cilcdx(28)));
				stream.Write(number,tmless.cilcdv(0),number.Length);
				stream.Write(bookFoldPartE,tmless.cilcdv(0),bookFoldPartE.Length);
				stream.Write(bookFoldPartF,tmless.cilcdv(0),bookFoldPartF.Length);
				number	=	xcnefm((int)(pageHeader.oguluk()/tmless.cilcdx(28)));
				stream.Write(number,tmless.cilcdv(0),number.Length);
				stream.Write(bookFoldEnd,tmless.cilcdv(0),bookFoldEnd.Length);
			}
			stream.Write(frameStart,tmless.cilcdv(0),frameStart.Length);
			// The frame size is divided and truncated the same way and written twice, with
			// frameSeparator between the two copies.
			number	=	xcnefm((int)(pageHeader.ogului()/tmless.cilcdx(28)));
			stream.Write(number,tmless.cilcdv(0),number.Length);
			stream.Write(frameSeparator,tmless.cilcdv(0),frameSeparator.Length);
			number	=	xcnefm((int)(pageHeader.ogului()/tmless.cilcdx(28)));
			stream.Write(number,tmless.cilcdv(0),number.Length);
			stream.Write(frameEnd,tmless.cilcdv(0),frameEnd.Length);
			stream.Write(blocksStart,tmless.cilcdv(0),blocksStart.Length);
			igfpce.gfbtcw(stream);
			// Each block's wfygwm output follows blocksStart in list order, so the placeholders
			// that wuhkqi leaves in the list are written too.
			for	(	int	index	=	tmless.cilcdv(0);	index	<	contentBlocks.Count;	index	+=	tmless.cilcdv(2)	)
			{
				( (tmkzqj)contentBlocks[index] ).wfygwm(stream);
			}
		}
		#endregion
		#region	Variables
		/// <summary>Holds all the ContentBlocks to draw on the page</summary>
		private	System.Collections.ArrayList	contentBlocks;
		/// <summary>Meta Information about the Document.</summary>
		private	readonly	tmkzql	pageHeader;
		/// <summary>the page Index</summary>
		private	readonly	int	pageIndex;
		/// <summary>
		/// CreateContentBlocks sets this value and WriteHeader writes it.
		/// </summary>
		private	int	usableWidth;
		#endregion
		#region	Remove content blocks
		protected internal void wuhkqf()
		{
			int	index	=	tmless.cilcdv(0);
			// The index advances only when nothing is removed, because RemoveAt shifts the next
			// block into the current slot; removing slot 1 of [a, b, c] moves c into slot 1, which
			// is checked next.
			while	(	index	<	contentBlocks.Count	)
			{
				bool	remove	=	( (tmkzqj)contentBlocks[index] ).rdsmkh();
				if	(	remove	)
				{
					contentBlocks.RemoveAt(index);
					continue;
				}
				index	+=	tmless.cilcdv(2);
			}
		}
		#endregion	
		#region	Property
		/// <summary>Getter for all ContentBlocks</summary>
		protected internal System.Collections.ArrayList	wuhkqg()
		{ return	contentBlocks; }
		/// <summary>Getter for documentMetaData</summary>
		protected internal	tmkzql	wuhkqh()
		{	return	pageHeader;	}
		#endregion
		#region	AdjustPageContentBlocks
		/// <summary>Adjusts the content blocks of the page; Adjusments occurre
		/// when a block spans several blocks or pages.
		/// The spanned blocks are replaced by placeholders.</summary>
		protected internal void	wuhkqi()
		{
			// A single placeholder instance fills every covered slot on this page and on following
			// pages, so any change to it shows in all of them.
			tmkzqj	placeholder	=	new	tmkzqj(	tmless.cilcdv(2)	!=	0	);
			int	index	=	tmless.cilcdv(0);
			while	(	index	<	contentBlocks.Count	)
			{
				tmkzqj	block	=	(tmkzqj)contentBlocks[index];
				if	(	block.qdopck	>	tmless.cilcdv(2)	)
				{
					// For a horizontal span, the slots after index up to index plus qdopck are
					// absorbed: each adds its rdsmkc() to the block's value set through rdsmkg and
					// to rdsmkb() set through rdsmkf, then is replaced by the placeholder; slots
					// past the end of the list are skipped.
					int	spanned	=	index	+	tmless.cilcdv(2);
					int	span	=	block.qdopck;
					for	(;	spanned	<	index	+	span;	spanned	+=	tmless.cilcdv(2)	)
					{
						if	(	spanned	<	contentBlocks.Count	)
						{
							tmkzqj	spannedBlock	=	(tmkzqj)contentBlocks[spanned];
							block.rdsmkg( block.rdsmkc() +	spannedBlock.rdsmkc()	);
							block.rdsmkf( block.rdsmkb() +	spannedBlock.rdsmkc()	);
							contentBlocks[spanned]	=	placeholder;
						}
					}
				}
				// For a vertical span, each offset below qdopct hands this block via rdsmke to the
				// block at the same index on page pageIndex plus offset in the header's page list,
				// and that page's horizontally covered slots become placeholders. This relies on
				// pageIndex matching the page's position in ogulun() and on those pages already
				// holding their blocks.
				if	(	block.qdopct	>	tmless.cilcdv(2)	)
				{
					System.Collections.ArrayList	pages	=	pageHeader.ogulun();
					for	(	int	offset	=	tmless.cilcdv(2);	offset	<	block.qdopct;	offset	+=	tmless.cilcdv(2)	)
					{
						// Offsets that run past the last page are ignored.
						if	(	pageIndex	+	offset	<	pages.Count	)
						{
							tmkzqk	followingPage	=	(tmkzqk)pages[pageIndex	+	offset];
							( (tmkzqj)followingPage.wuhkqg()[index]	).rdsmke(block);
							if	(	block.qdopck	>	tmless.cilcdv(2)	)
							{
								int	span	=	block.qdopck;
								for	(	int	spanned	=	index	+	tmless.cilcdv(2);	spanned	<	index	+	span;	spanned	+=	tmless.cilcdv(2)	)
								{
									if	(	spanned	<	followingPage.wuhkqg().Count	)
									{	followingPage.wuhkqg()[spanned]	=	placeholder; }
								}
							}
						}
					}
				}
				// Slots already replaced by the placeholder are still visited by later passes of
				// this loop.
				index	+=	tmless.cilcdv(2);
			}
		}
		#endregion
	}
}
