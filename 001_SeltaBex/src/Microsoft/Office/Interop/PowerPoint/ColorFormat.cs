/*
 * Declares an Office colour as a COM interface whose default member, RGB, is an int read and
 * written through DispId 0.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.Versioning;

	[ComImport]
	[TypeIdentifier]
	[Guid("91493452-5A91-11CF-8700-00AA0060263B")]
	[DefaultMember("RGB")]
	public interface ColorFormat
	{
		[DispId(0)]
		int RGB
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[param: In]
			set;
		}

	}
}
