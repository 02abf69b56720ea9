/*
 * COM interface for a PowerPoint presentation, giving access to its application, master, slides,
 * page setup, tags and designs, its file identity and save state, and methods to save, save a copy
 * and close it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
	[TypeIdentifier]
	[Guid("9149349D-5A91-11CF-8700-00AA0060263B")]
	[ComImport]
	public interface _Presentation
	{
		[DispId(2001)]
		Application Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2001)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2003)]
		Master SlideMaster
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2003)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2011)]
		Slides Slides
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2011)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2012)]
		PageSetup PageSetup
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2012)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2018)]
		Tags Tags
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2018)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// ReadOnly, like Saved, is an MsoTriState rather than a bool, so compare it against
		/// MsoTriState values.
		/// </summary>
		[DispId(2023)]
		Microsoft.Office.Core.MsoTriState ReadOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2023)]
			get;
		}

		/// <summary>
		/// FullName, Name and Path each read the file's identity through a separate COM call, so a
		/// value needed more than once is better read once and kept.
		/// </summary>
		[DispId(2024)]
		string FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(2025)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2025)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(2026)]
		string Path
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2026)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Saved can be set as well as read; its type is MsoTriState.
		/// </summary>
		[DispId(2027)]
		Microsoft.Office.Core.MsoTriState Saved
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2027)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2027)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2035)]
		void Save();

		/// <summary>
		/// When FileFormat and EmbedTrueTypeFonts are left out, ppSaveAsDefault and
		/// msoTriStateMixed are passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2036)]
		void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault, [In] Microsoft.Office.Core.MsoTriState EmbedTrueTypeFonts = Microsoft.Office.Core.MsoTriState.msoTriStateMixed);

		/// <summary>
		/// SaveCopyAs has the same parameters and defaults as SaveAs but writes a copy under the
		/// given name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2037)]
		void SaveCopyAs([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault, [In] Microsoft.Office.Core.MsoTriState EmbedTrueTypeFonts = Microsoft.Office.Core.MsoTriState.msoTriStateMixed);

		/// <summary>
		/// Close takes no arguments, so changes that should be kept must be written with Save,
		/// SaveAs or SaveCopyAs before it is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2039)]
		void Close();

		[DispId(2063)]
		Designs Designs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2063)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Final is a plain bool, unlike ReadOnly and Saved, and has both a getter and a setter.
		/// </summary>
		[DispId(2104)]
		bool Final
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2104)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2104)]
			[param: In]
			set;
		}
	}
}
