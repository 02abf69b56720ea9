/*
 * COM interface for a collection of string name and value pairs. Values can be read by name
 * through the indexer or by position through Name and Value, and Add writes a pair.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
	[TypeIdentifier]
	[CompilerGenerated]
	[Guid("914934B9-5A91-11CF-8700-00AA0060263B")]
	[ComImport]
	public interface Tags : Collection
	{
		/// <summary>
		/// The new keyword hides the inherited Count, redeclaring it with the same DispId 11.
		/// </summary>
		[DispId(11)]
		new int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			get;
		}

		[DispId(0)]
		string this[[In][MarshalAs(UnmanagedType.BStr)] string Name]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2003)]
		void Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// Name and Value both take a position, so calling them with the same Index yields one name
		/// and value pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2007)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2008)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Value([In] int Index);
	}
}
