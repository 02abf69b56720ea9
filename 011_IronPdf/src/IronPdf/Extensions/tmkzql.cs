namespace IronPdf.Extensions
{
	/// <summary><para>This class is being used to hold information about the header of a pdf page.</para>
	/// <para>The header is just like an information base which defines the content and</para>
	/// <para>the layout of the associated page.</para></summary>
	///
	internal sealed partial class	tmkzql
		: tmkzpv
	{
		#region	Constructor
		/// <summary>    
		/// Creates a page header.
		/// </summary>
		public	tmkzql( tmkzsn document,	tmkzoq	source )
			:	base(document)
		{	source.pecfhy();	ogulue(source);	}
		/// <summary>
		/// Unlike the other constructor, this one does not call pecfhy on its source before reading
		/// it.
		/// </summary>
		public	tmkzql( tmkzsn document,	tmkzxr	source )
			:	base(document)
		{	oguluf(source);	}
		#endregion
		#region	Variables
		private	tmkzqi	pageAction;
		/// <summary>
		/// This is the default layout until a source sets another value.
		/// </summary>
		private	int	layout	= tmless.cilcdv(2);
		/// <summary>
		/// A value of -1 means no reference. The reference prefix and number are then skipped.
		/// </summary>
		private	int	referenceNumber	= -1;
		private	float	frameSize;
		private	bool	bookFold;
		private	float	bookFoldSize;
		private	int	firstRightPageIndex;
		/// <summary>
		/// This scale multiplies the usable width of every page built from this header.
		/// </summary>
		private	float	scale	= tmless.cilcdx(114);
		private	float[]	blockWidths;
		private	System.Collections.ArrayList	pages;
		private	bool	drawSeparatingCross;
		#endregion	
		#region	Properties
		/// <summary>Gets the page layout.</summary>
		protected internal int	ogulug()	{	return	layout;	}
		/// <summary>Gets the page action.</summary>
		protected internal tmkzqi	oguluh()	{	return	pageAction;	}
		/// <summary>Gets the SizeOfFrame.</summary>
		protected internal float	ogului()	{	return	frameSize;	}
		/// <summary>Gets whether page follows a book fold.</summary>
		protected internal bool	oguluj()	{	return	bookFold;	}
		/// <summary>Gets the BookFold's Size.</summary>
		protected internal float	oguluk()	{	return	bookFoldSize;	}
		protected internal int	ogulul()	{	return	firstRightPageIndex;	}
		/// <summary>Gets a copy of the relative widths of the content blocks.</summary>
		protected internal float[]	ogulum()	{	return	(float[])blockWidths.Clone();}
		/// <summary>Gets the pages.</summary>
		protected internal System.Collections.ArrayList ogulun()	{	return	pages;	}
		/// <summary>
		/// This flag is only read from outside the class.
		/// </summary>
		protected internal bool oguluo()	{	return	drawSeparatingCross;	}
		protected internal float	ogulup()	{	return	scale;	}
		#endregion
		#region	Write To Stream
		public	override void yvsver(System.IO.Stream stream)
		{
			// When this flag is set, the reference and the header prefix are left out, and only
			// the pages and the closing marker are written.
			if	(	!igfpcf	)
			{
				if	(	referenceNumber	!=	-1	)
				{
					stream.Write(tmkzqo.ljjrjn,tmless.cilcdv(0),tmkzqo.ljjrjn.Length);
					byte[]	number	=	xcnefm(referenceNumber);
					stream.Write(number,tmless.cilcdv(0),number.Length);
				}
				stream.Write(tmkzqc.igfpcv,tmless.cilcdv(0),tmkzqc.igfpcv.Length);
			}
			// Pages are written in list order, so the order of the list is their order in the
			// output.
			for	(	int	index	=	tmless.cilcdv(0);	index	<	pages.Count;	index	+= 	tmless.cilcdv(2)	)
			{
				( (tmkzpv)pages[index] ).yvsver(stream);
			}
			stream.Write(tmkzqd.igfpcy,tmless.cilcdv(0),tmkzqd.igfpcy.Length);
		}
		#endregion
	}
}
