/*
 * Declares an Office command bar control as a COM interface; _CommandBars.FindControl returns it,
 * and Execute is forwarded to the Office object.
 */
namespace Microsoft.Office.Core
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.Versioning;

	[ComImport]
	[TypeIdentifier]
	[Guid("000C0308-0000-0000-C000-000000000046")]
	public interface CommandBarControl : _IMsoOleAccDispObj
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874892)]
		void Execute();

	}
}
