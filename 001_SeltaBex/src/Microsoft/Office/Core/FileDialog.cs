/*
 * Declares the Office file dialog as a COM interface whose members are reached through fixed
 * DispIds, with strings marshalled as BSTR. A caller sets Title and InitialFileName, calls Show
 * and then reads SelectedItems for the chosen paths. Item, DispId 0, is the default member, so the
 * dialog object itself reads as that string.
 */
namespace Microsoft.Office.Core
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
	[Guid("000C0362-0000-0000-C000-000000000046")]
	[DefaultMember("Item")]
	public interface FileDialog : _IMsoDispObj
	{
		[DispId(1610809348)]
		string Title
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809348)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809348)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610809356)]
		string InitialFileName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809356)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809356)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610809358)]
		FileDialogSelectedItems SelectedItems
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610809358)]
			get;
		}

		[DispId(0)]
		string Item
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0)]
			get;
		}

		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Show();

	}
}
