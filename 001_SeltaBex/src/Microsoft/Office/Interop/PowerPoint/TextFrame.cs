/*
 * COM interface for a shape's text frame, giving whether it holds text and the TextRange object
 * for that text.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
	[TypeIdentifier]
	[CompilerGenerated]
	[Guid("91493484-5A91-11CF-8700-00AA0060263B")]
	[ComImport]
	public interface TextFrame
	{
		/// <summary>
		/// HasText is an MsoTriState rather than a bool, so it must be compared against MsoTriState
		/// values.
		/// </summary>
		[DispId(2003)]
		Microsoft.Office.Core.MsoTriState HasText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2003)]
			get;
		}

		[DispId(2004)]
		TextRange TextRange
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2004)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
