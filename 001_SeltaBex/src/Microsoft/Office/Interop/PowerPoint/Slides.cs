/*
 * Declares the COM interface for a presentation's slide collection. The TypeIdentifier and Guid
 * attributes let the runtime treat it as equivalent to the interface with that GUID declared
 * elsewhere, and each DispId names the dispatch member that a call is routed to.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
	[TypeIdentifier]
	[CompilerGenerated]
	[Guid("91493469-5A91-11CF-8700-00AA0060263B")]
	[ComImport]
	public interface Slides : Collection
	{
		/// <summary>
		/// DispId -4 is the standard COM enumerator member; the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator so the collection works with foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[DispId(11)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			get;
		}

		/// <summary>
		/// Index is passed as a VARIANT, so the COM side decides which kinds of key it accepts.
		/// </summary>
		[DispId(0)]
		Slide this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Looks a slide up by its SlideID value, not by its position in the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2003)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Slide FindBySlideID([In] int SlideID);

		/// <summary>
		/// Add takes a built-in PpSlideLayout value, while AddSlide below takes a CustomLayout
		/// object; both insert at the given Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2004)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Slide Add([In] int Index, [In] PpSlideLayout Layout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2008)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Slide AddSlide([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] CustomLayout pCustomLayout);
	}
}
