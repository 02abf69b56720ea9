/*
 * Pulls media out of PowerPoint slides into files under the temp media folder. Pictures are slide
 * bitmaps taken with selected shapes shown. Audio is extracted or exported and re-encoded to MP3,
 * and video is extracted and re-encoded to H.264 MP4. Audio and video go through ffmpeg, which
 * FfmpegStart runs synchronously with a command line built by each caller. The process and its
 * running flag are static, so every instance shares them and KillFfmpeg reaches whichever process
 * was started last.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using Alchemy.Logging;
using Microsoft.Office.Interop.PowerPoint;
using PPTXexporter;
using SeltaBex.Constants;
using SeltaBex.SlideControl;
using Task = System.Threading.Tasks.Task;

namespace SeltaBex.Builder
{
	public class SlideMedia
	{
		private static Process _ffmpeg;
		private static bool _ffmpegRunning;

		private const string VideoResolution = "1920X1080";
		private const string WebResolution = "854X480";
		public string AudioSourcePath = "null";
		protected string TempMediaFolder = Paths.TempMediaFolder;

		public string VideoSourcePath = "null";
		public string VisualSourcePath = "null";

		/// <summary>
		/// Creates the temp media folder up front so later exports and ffmpeg runs can write into
		/// it.
		/// </summary>
		public SlideMedia()
		{
			if (!Directory.Exists(TempMediaFolder))
			{
				Directory.CreateDirectory(TempMediaFolder);
			}
		}

		public void ExportSlideMedia(Slide slide, bool embed, PptxMedia pptEx, SlideData sd, char localeContext, string mediaContext)
		{

			AudioSourcePath = AudioExport(slide, mediaContext, localeContext, embed, pptEx);
			// The picture uses sd.MediaContext rather than the mediaContext argument given for
			// audio.
			VisualSourcePath = ImageExport(slide, sd, sd.MediaContext, localeContext, slide.SlideID.ToString(CultureInfo.InvariantCulture) + sd.MediaContext);
		}

		/// <summary>
		/// When createIfNoImageFound is false and no picture shape carries mediaContext, returns ""
		/// without exporting. Otherwise the slide is exported between two ShowShapeContext calls,
		/// first with the contexts and then with none, while media shapes are hidden so their icons
		/// stay out of the bitmap.
		/// </summary>
		public string ImageExport(Slide slide, SlideData sd, string mediaContext, char localeContext, string name, bool createIfNoImageFound = true)
		{
			if (!createIfNoImageFound && !ContainsImage(slide, mediaContext)) return "";
			var imageExportPath = Path.Combine(TempMediaFolder, name + ".bmp");
			sd.ShowShapeContext(mediaContext, localeContext);
			HideAudioVideo(slide);
			try
			{
				slide.Export(imageExportPath, "BMP");
			}
			catch
			{
				// If exporting to the fixed name throws, the export is retried once under a name
				// with a random suffix; an exception from the retry is not caught here.
				imageExportPath = Path.Combine(TempMediaFolder, name + "_" + Path.GetRandomFileName() + ".bmp");
				slide.Export(imageExportPath, "BMP");
			}
			sd.ShowShapeContext();
			ShowAudioVideo(slide);
			return imageExportPath;
		}

		/// <summary>
		/// Looks only at shapes whose media context equals mediaContext, and counts a picture, a
		/// linked picture or a placeholder holding either.
		/// </summary>
		private bool ContainsImage(Microsoft.Office.Interop.PowerPoint.Slide slide, string mediaContext)
		{
			foreach (var shape in from Microsoft.Office.Interop.PowerPoint.Shape x in slide.Shapes where new ShapeData(x).MediaContext == mediaContext select x)
			{
				if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoPicture || shape.Type == Microsoft.Office.Core.MsoShapeType.msoLinkedPicture)
				{
					return true;
				}
				if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoPlaceholder)
				{
					if (shape.PlaceholderFormat.ContainedType == Microsoft.Office.Core.MsoShapeType.msoPicture || shape.PlaceholderFormat.ContainedType == Microsoft.Office.Core.MsoShapeType.msoLinkedPicture)
					{
						return true;
					}
				}

				try
				{
					if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoPicture)
					{
						// ReSharper disable once UnusedVariable
						var _ = shape.PictureFormat.CropBottom;
						return true;
					}
				}
				catch (ArgumentException)
				{
				}
			}
			return false;
		}

		/// <summary>
		/// Takes the first audio shape in the requested locale whose media context matches. On
		/// slides whose TYPE tag is not Question or FBQuestion, the first locale match is taken
		/// even with another context. Returns "null" when nothing qualifies.
		/// </summary>
		protected string AudioExport(Slide slide, string mediaContext, char localeContext, bool embed, PptxMedia pptEx)
		{
			Microsoft.Office.Interop.PowerPoint.Shape audioShape = null;
			foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in slide.Shapes)
			{
				var sd = new ShapeData(shape);
				if (sd.LocaleContext == localeContext && ShapeData.GetShapeType(shape) == Constants.ShapeType.Audio)
				{
					if (sd.MediaContext == mediaContext)
					{
						audioShape = shape;
						break;
					}
					if (slide.Tags["TYPE"] != "Question" && slide.Tags["TYPE"] != "FBQuestion")
					{
						audioShape = shape;
						break;
					}
				}
			}
			if (audioShape == null) return "null";
			// Embedded audio is extracted into the temp folder, otherwise the linked path is used.
			// If that file is absent, the sound is exported as SlideID plus context plus .wav, and
			// a failure there is logged and reported as "null".
			var srcPath = embed ? pptEx.GetAudio(slide.SlideIndex, TempMediaFolder, audioShape.Name) : audioShape.LinkFormat.SourceFullName;
			if (!File.Exists(srcPath))
			{
				try
				{
					srcPath = Path.Combine(TempMediaFolder, slide.SlideID + mediaContext + ".wav");
					audioShape.SoundFormat.Export(srcPath);
				}
				catch (Exception e)
				{
					Logger.Log(e, GetType());
					return "null";
				}
			}

			if (File.Exists(srcPath))
			{
				// Non-MP3 sources are re-encoded with the shape's trim and volume applied, so the
				// returned path can differ from srcPath.
				srcPath = AudioSetup(srcPath, audioShape);
			}

			return srcPath;
		}

		/// <summary>
		/// First checks bitrate
		/// Then Compresses
		/// Output to Temp Files
		/// </summary>
		/// <returns>Path of the exported video, empty if no video is present</returns>
		public string VideoExport(Slide slide, PptxMedia pptEx, char localeContext = 'A', Microsoft.Office.Interop.PowerPoint.Shape shape = null, bool compressVideo = true, bool webVideo = false)
		{
			shape = shape ?? GetVideoShape(slide, localeContext);
			if (shape == null) return "";
			string srcPath;
			string destPath;
			// For any host version other than "12.0" the video is extracted from the package; for
			// "12.0" the linked file is copied into the temp folder. With compressVideo false,
			// that path is returned as is.
			if (slide.Application.Version != "12.0")
			{
				srcPath = pptEx.GetVideo(slide.SlideIndex, TempMediaFolder, shape.Name);
				destPath = srcPath;
			}
			else
			{
				srcPath = shape.LinkFormat.SourceFullName;
				destPath = Path.Combine(Paths.TempMediaFolder, Path.GetFileName(srcPath));
				File.Copy(srcPath, destPath, true);
			}
			long videoSize = new FileInfo(srcPath).Length;
			var videoLength = shape.MediaFormat.Length;
			// Bytes times 8 over length in milliseconds gives kilobits per second. Example:
			// 4,000,000 bytes over 100,000 ms gives 320, encoded at 320k; 50,000,000 bytes over
			// the same length gives 4000, above 402, so 2800k is used.
			int videoRate = (int)Math.Round(videoSize / (double)videoLength * 8, 0);

			if (compressVideo)
			{
				if (videoRate > 402)
				{
					destPath = CompressLocalVideo(srcPath, shape, 2800);
					if (webVideo)
					{
						// The web copy's path is not returned; it is written beside the source
						// with a _web suffix.
						CompressWebVideo(srcPath, shape);
					}
				}
				else
				{
					destPath = CompressLocalVideo(srcPath, shape, videoRate);
					if (webVideo)
					{
						CompressWebVideo(srcPath, shape, videoRate);
					}
				}
			}

			return destPath;
		}

		public Microsoft.Office.Interop.PowerPoint.Shape GetVideoShape(Slide slide, char localeContext)
		{
			foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in slide.Shapes)
			{
				var sd = new ShapeData(shape);
				if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoMedia && shape.MediaType == PpMediaType.ppMediaTypeMovie && sd.LocaleContext == localeContext)
				{
					return shape;
				}
			}
			return null;
		}

		private void HideAudioVideo(Slide slide)
		{
			foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in slide.Shapes)
			{
				if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoMedia)
				{
					shape.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
				}
			}
		}

		private void ShowAudioVideo(Slide slide)
		{
			foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in slide.Shapes)
			{
				if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoMedia)
				{
					shape.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
				}
			}
		}

		/// <summary>
		/// Builds ffmpeg trim and volume options in seconds, with '.' as decimal point whatever the
		/// machine culture. Example: StartPoint 2000, EndPoint 12500, Volume 0.5 give "-ss 2 -t
		/// 10.5 -af volume=0.625". Returns "" for host version "12.0" or when MediaFormat cannot be
		/// read.
		/// </summary>
		public static string TrimMedia(Microsoft.Office.Interop.PowerPoint.Shape shape)
		{
			if (((Microsoft.Office.Interop.PowerPoint.Application)shape.Application).Version == "12.0") return "";
			float startPoint;
			float endPoint;
			float volume;
			try
			{
				startPoint = shape.MediaFormat.StartPoint;
				endPoint = shape.MediaFormat.EndPoint;
				volume = shape.MediaFormat.Volume * 1.25f; // Audio is poorly mapped from VBA to C#
			}
			catch
			{
				return "";
			}

			double duration = endPoint - startPoint;
			duration = duration / 1000;
			float start = startPoint / 1000;

			return "-ss " + start.ToString(new CultureInfo("en-US")) + " -t " + duration.ToString(new CultureInfo("en-US")) + " -af volume=" + volume.ToString(new CultureInfo("en-US"));
		}

		public string CompressLocalVideo(string srcPath, Microsoft.Office.Interop.PowerPoint.Shape shape, int videoBitrate = 2800)
		{
			var parsedVideoResolution = VideoResolution.Split('X');
			var videoResWidth = int.Parse(parsedVideoResolution[0]);
			var videoResHeight = int.Parse(parsedVideoResolution[1]);

			var destPath = Path.Combine(Path.GetDirectoryName(srcPath), Path.GetFileNameWithoutExtension(srcPath) + "84076185-89F1-4D3E-87BD-C8AF9AB6D9DD" + ".mp4");

			string arguments;
			// An .mp4 source is first probed by running ffmpeg with only an input, and is returned
			// untouched when the dimensions found match VideoResolution ignoring case.
			if (string.Equals(Path.GetExtension(srcPath), ".mp4", StringComparison.InvariantCultureIgnoreCase))
			{
				arguments = " -i \"" + srcPath + "\"";
				var ffoutput = FfmpegStart(arguments);
				if (string.Equals(GetVideoSourceDims(ffoutput), VideoResolution, StringComparison.InvariantCultureIgnoreCase))
				{
					return srcPath;
				}
			}

			// Re-encodes to H.264 baseline at 30 fps, scaling to fit inside 1920×1080 and padding
			// evenly. Example: a 640×480 source scales by min(3, 2.25) to 1440×1080 with 240
			// pixels of padding each side.
			arguments = " -y -i \"" + srcPath + "\" " + TrimMedia(shape) + " -s 1920X1080 -vcodec libx264 -pix_fmt yuv420p -profile:v baseline "
						+ $"-b:v {videoBitrate}k -r 30 -vf \"[in] scale=iw*min({videoResWidth}/iw\\,{videoResHeight}/ih):ih*min({videoResWidth}/iw\\,{videoResHeight}/ih),pad={videoResWidth}:{videoResHeight}:({videoResWidth}-iw)/2:({videoResHeight}-ih)/2 [out]\" "
						+ "-aspect 16:9 -b:a 128000 -ar 64k -ac 2 -movflags faststart \"" + destPath + "\"";

			FfmpegStart(arguments);

			return destPath;
		}

		public string CompressWebVideo(string srcPath, Microsoft.Office.Interop.PowerPoint.Shape shape, int videoBitrate = 800)
		{
			var parsedVideoResolution = WebResolution.Split('X');
			var videoResWidth = int.Parse(parsedVideoResolution[0]);
			var videoResHeight = int.Parse(parsedVideoResolution[1]);

			var destPath = Path.Combine(Path.GetDirectoryName(srcPath), Path.GetFileNameWithoutExtension(srcPath) + "_web" + ".mp4");

			var arguments = " -y -i \"" + srcPath + "\" " + TrimMedia(shape) + " -s 854X480 -vcodec libx264 -pix_fmt yuv420p -profile:v baseline "
							+ $"-b:v {videoBitrate}k -r 30 -vf \"[in] scale=iw*min({videoResWidth}/iw\\,{videoResHeight}/ih):ih*min({videoResWidth}/iw\\,{videoResHeight}/ih),pad={videoResWidth}:{videoResHeight}:({videoResWidth}-iw)/2:({videoResHeight}-ih)/2 [out]\" "
							+ "-aspect 16:9 -b:a 32k -ar 48k -ac 1 -movflags faststart \"" + destPath + "\"";

			FfmpegStart(arguments);

			return destPath;
		}


		/// <summary>
		/// Takes Multiline strings and forces it to a single result.
		/// </summary>
		private string GetVideoSourceDims(string ffmpegOutput)
		{

			// Returns the first run of three digits, 'x', three digits, e.g. "640x480" from an
			// ffmpeg stream line, or "" when none is found.
			Regex regex = new Regex(@"(\d{3}x\d{3})");
			System.Text.RegularExpressions.Match m0 = regex.Match(ffmpegOutput);
			if (m0.Success)
			{
				return m0.Value;
			}
			return "";

		}

		/// <summary>
		/// Sets Sample Rate to 44.1k and trims shape
		/// </summary>
		public string AudioSetup(string srcPath, Microsoft.Office.Interop.PowerPoint.Shape shape)
		{
			// Only .mp3 and .MP3 pass through; any other extension, mixed case included, is
			// re-encoded to the name plus temp.mp3 at 128k, 44.1 kHz stereo.
			if (Path.GetExtension(srcPath) == ".mp3" || Path.GetExtension(srcPath) == ".MP3")
			{
				return srcPath;
			}

			var destPath = Path.Combine(Path.GetDirectoryName(srcPath), Path.GetFileNameWithoutExtension(srcPath) + "temp.mp3");

			var arguments = " -y -i \"" + srcPath + "\" " + TrimMedia(shape) + " -b:a 128k -ar 44.1k -ac 2 \"" + destPath + "\"";

			FfmpegStart(arguments);

			return destPath;
		}

		public string ConvertAudio(string srcPath)
		{
			var filename = Path.GetFileName(srcPath);
			// Replace swaps the extension text, e.g. clip.mp3 becomes clipconverted.wav, written
			// to the temp folder as 16-bit mono 44.1 kHz.
			filename = filename.Replace(Path.GetExtension(srcPath), "converted.wav");
			var destPath = Path.Combine(Paths.TempMediaFolder, filename);

			var arguments = " -y -i \"" + srcPath + "\" -sample_fmt s16 -ar 44.1k -ac 1 \"" + destPath + "\"";
			FfmpegStart(arguments);

			return destPath;
		}

		public static void KillFfmpeg()
		{

			// Kill is tried only while the flag is set; an exception, such as the process having
			// already exited, is logged, and the flag is cleared either way.
			if (_ffmpegRunning)
			{
				try
				{
					_ffmpeg.Kill();
				}
				catch (Exception e)
				{
					Logger.Log(e, typeof(SlideMedia));
				}
			}
			_ffmpegRunning = false;
		}


		private string FfmpegStart(string arguments)
		{
			try
			{
				_ffmpegRunning = true;
				_ffmpeg = new Process
				{
					StartInfo =
					{
						WindowStyle = ProcessWindowStyle.Hidden,
						UseShellExecute = false,
						RedirectStandardError = true,
						RedirectStandardOutput = true,
						CreateNoWindow = true, // don't move. Has to be after windowstyle is set to hidden.
						WorkingDirectory = Path.GetDirectoryName(Paths.FFmpeg),
						FileName = Paths.FFmpeg,
						Arguments = arguments,
					}
				};

				_ffmpeg.Start();
				// Standard error is read to the end before waiting for exit; that text is logged
				// and returned, which the .mp4 dimension probe relies on. Any exception is logged
				// and yields "".
				var error = _ffmpeg.StandardError.ReadToEnd();
				Logger.Log(error, GetType(), LoggingLevel.Verbose);
				_ffmpeg.WaitForExit();
				_ffmpeg.Close();
				_ffmpegRunning = false;

				return error;
			}
			catch (Exception e)
			{
				Logger.Log(e, GetType());
				return "";
			}
		}
	}
}
