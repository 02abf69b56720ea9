/*
 * The files picked in a FileDialog: Item returns one path as a string for a given index, and
 * IEnumerable lets foreach walk them.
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
	[Guid("000C0363-0000-0000-C000-000000000046")]
	[DefaultMember("Item")]
	public interface FileDialogSelectedItems : _IMsoDispObj, IEnumerable
	{
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Item([In] int Index);

	}
}
