/*
 * Declares the Office command bar collection as a COM interface that can be enumerated.
 * FindControl takes every argument as an optional VARIANT, so callers can pass Type.Missing for
 * those they skip. GetEnabledMso reports whether the control named by an idMso string is enabled.
 */
namespace Microsoft.Office.Core
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.Versioning;

	[ComImport]
	[TypeIdentifier]
	[Guid("000C0302-0000-0000-C000-000000000046")]
	[DefaultMember("Item")]
	public interface _CommandBars : _IMsoDispObj, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CommandBarControl FindControl([In][Optional][MarshalAs(UnmanagedType.Struct)] object Type, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Id, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Tag, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Visible);

		[DispId(1610809374)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetEnabledMso([In][MarshalAs(UnmanagedType.BStr)] string idMso);

	}
}
