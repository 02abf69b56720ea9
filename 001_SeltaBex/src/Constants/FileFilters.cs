/*
 * Enumerates file-dialog filters, each carrying its filter string in a Description attribute in
 * the common dialog format: a display label, a pipe, then semicolon-separated wildcard patterns.
 * The label text and the patterns after the pipe are separate parts of the string, so a change to
 * the accepted extensions must be made after the pipe.
 */
using System.ComponentModel;

namespace SeltaBex.Constants
{
	public enum FileFilters
	{
		/// <summary>
		/// Audio and video share some extensions such as MP2, AAC and M4A, so one of those files
		/// passes either filter.
		/// </summary>
		[Description("Audio Files (*.AAC;*.AIF;*.AIFC;*.AIFF;*.AU;*.SND;*.MP3;*.MP2;*.M3U;*.M4A;*.WAV;*.WMA)|*.AAC;*.AIF;*.AIFC;*.AIFF;*.AU;*.SND;*.MP3;*.MP2;*.M3U;*.M4A;*.WAV;*.WMA")]
		AudioFilter,
		[Description("Video Files (*.ASF;*.ASX;*.WPL;*.WM;*.WMX;*.WMD;*WMZ;*.DVR-MS;*.AVI;*.MOV;*.MP4;*.M4V;*.MP4V;*.3GP;*.3GPP;*.3G2;*.3GP2;*.MPEG;*.MPG;*.MPE;*.M1V;*.M2V;*.MOD;*.MPV2;*.MP2V;*.MPA;*.M2TS;*M2T;*.MTS;*.TS;*.TTS;*.WMV;*WVX;*.DAT;*.MP2;*.IVF;*.AAC;*.ADT;*ADTS;*.M4A;*.QT;*.DV)|*.ASF;*.ASX;*.WPL;*.WM;*.WMX;*.WMD;*WMZ;*.DVR-MS;*.AVI;*.MOV;*.MP4;*.M4V;*.MP4V;*.3GP;*.3GPP;*.3G2;*.3GP2;*.MPEG;*.MPG;*.MPE;*.M1V;*.M2V;*.MOD;*.MPV2;*.MP2V;*.MPA;*.M2TS;*M2T;*.MTS;*.TS;*.TTS;*.WMV;*WVX;*.DAT;*.MP2;*.IVF;*.AAC;*.ADT;*ADTS;*.M4A;*.QT;*.DV")]
		VideoFilter,
		[Description("All Pictures (*.EMF;*.WMF;*.JPG;*.JPEG;*.JFIF; *.JPE;*.PNG;*.BMP;*.DIB;*.RLE;*.GIF;*.EMZ;*.WMZ;*.PCZ;*.TIF;*.TIFF;*.CGM;*.EPS;*.PCT;*.PICT;*.WPG)|*.EMF;*.WMF;*.JPG;*.JPEG;*.JFIF; *.JPE;*.PNG;*.BMP;*.DIB;*.RLE;*.GIF;*.EMZ;*.WMZ;*.PCZ;*.TIF;*.TIFF;*.CGM;*.EPS;*.PCT;*.PICT;*.WPG")]
		ImageFilter,
		/// <summary>
		/// The label lists the extension in capitals while the pattern after the pipe is lowercase.
		/// </summary>
		[Description("Course Files (*.QUATETRO)|*.quatetro")]
		CourseFilter
	}
}
