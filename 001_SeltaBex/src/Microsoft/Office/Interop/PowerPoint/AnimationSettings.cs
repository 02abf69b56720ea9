/*
 * Declares PowerPoint's per-shape animation settings as a COM interface read and written through
 * fixed DispIds. Animate is an MsoTriState, so turning animation on means assigning msoTrue, -1.
 * PlaySettings is read-only and comes back as a COM interface.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.Versioning;

	[ComImport]
	[TypeIdentifier]
	[Guid("9149348B-5A91-11CF-8700-00AA0060263B")]
	public interface AnimationSettings
	{
		[DispId(2005)]
		PpEntryEffect EntryEffect
		{
			[DispId(2005)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2005)]
			[param: In]
			set;
		}

		[DispId(2010)]
		PlaySettings PlaySettings
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(2010)]
			get;
		}

		[DispId(2013)]
		Microsoft.Office.Core.MsoTriState Animate
		{
			[DispId(2013)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2013)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

	}
}
