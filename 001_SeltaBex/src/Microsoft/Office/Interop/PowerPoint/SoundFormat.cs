/*
 * COM interface for a sound's format, exposing only Export, which passes a file name as a BSTR and
 * returns a PpSoundFormatType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
	[TypeIdentifier]
	[CompilerGenerated]
	[Guid("91493473-5A91-11CF-8700-00AA0060263B")]
	[ComImport]
	public interface SoundFormat
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2002)]
		PpSoundFormatType Export([In][MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
