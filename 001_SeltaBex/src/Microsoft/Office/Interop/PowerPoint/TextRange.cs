/*
 * COM interface for a run of text whose Text string can be read and written.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
	[TypeIdentifier]
	[DefaultMember("Text")]
	[CompilerGenerated]
	[Guid("9149348F-5A91-11CF-8700-00AA0060263B")]
	[ComImport]
	public interface TextRange : Collection
	{
		/// <summary>
		/// DispId 0 and the DefaultMember attribute make Text the default member, so late-bound
		/// access to the object itself reads or writes Text.
		/// </summary>
		[DispId(0)]
		string Text
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
