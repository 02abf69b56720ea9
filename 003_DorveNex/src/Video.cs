using System.Diagnostics;
using System.IO;
using Alchemy.Logging;

namespace DorveNex
{
	/// <summary>
	/// Provides all functionality for managing video content within Solution Project Files.  
	/// </summary>
	public class Video
	{
		/// <summary>
		/// Basic types of events that can be emitted by the Video object.  
		/// </summary>
		public enum EventType
		{
			/// <summary>
			/// No source file was specified for the output media file.
			/// </summary>
			NoSource,
			/// <summary>
			/// A file that was required does not exist.
			/// </summary>
			FileNotFound,
			/// <summary>
			/// A file that has already been processed was unchanged.  
			/// </summary>
			FileNotChanged,
			/// <summary>
			/// A .mp4 file has been successfully copied from one directory to another.  
			/// </summary>
			Mp4Copied,
			/// <summary>
			/// A handled error has occured during file processing.  
			/// </summary>
			Error,
			/// <summary>
			/// FFMPEG uses and passes to Video a ".mp4" file to export to the Solution.
			/// </summary>
			Mp4Output,
			/// <summary>
			/// A process has been cancelled.
			/// </summary>
			Cancelled,
			/// <summary>
			/// A file is being processed.  
			/// </summary>
			Processing
		}

		/// <summary>
		/// Provides information about Video events.  
		/// </summary>
		/// <param name="e">Represents a basic video event and it's associating data.</param>
		/// <param name="locale">Indicates the current locale the file is associated with.</param>
		/// <param name="fileName">Indicates the filename which the event applies to.</param>
		/// <param name="srcFile">Indicates the source file that is being processed.</param>
		/// <param name="message">Provides any associated message with the event, if any.</param>
		public delegate void VideoEventHandler(EventType e, string locale, string fileName, string srcFile, string message);

		/// <summary>
		/// Notification event for Video class.  
		/// </summary>
		public event VideoEventHandler VideoEvent;

		private Process _ffmpeg;
		private bool _started;
		private readonly string _defaultLocale;
		private string web = "_web";
		private string web_med = "_web_med";
		private string web_low = "_web_low";
		private string cd = "_CD";

		/// <summary>
		/// Basic constructor for Video class. 
		/// </summary>
		/// <param name="defaultLocale">Indicates the locale that files will be considered to be ending with if no locale is detected.</param>
		public Video(string defaultLocale = "en-US")
		{
			// The stored default carries a leading underscore ("en-US" becomes "_en-US"), so it
			// compares directly with a locale that has been given the same prefix and can be put
			// straight in front of an extension.
			defaultLocale = "_" + defaultLocale;
			_defaultLocale = defaultLocale;
		}

		/// <summary>
		/// Callers that pass no message get the literal text "null", not a null reference.
		/// </summary>
		private void RaiseEvent(EventType e, string locale, string fileName, string srcFile, string message = "null")
		{
			VideoEvent?.Invoke(e, locale, fileName, srcFile, message);
		}

		/// <summary>
		/// Kills all processes and threads of FFMPEG.
		/// </summary>
		public void Kill()
		{
			if (_started)
			{
				try
				{
					_ffmpeg.Kill();
				}
				catch (System.Exception e) { Logger.Log(e, GetType(), LoggingLevel.Normal); }
			}
			_started = false;
		}

		/// <summary>
		/// Copies the source file to the destination out path, correcting the locale at the end of the file name if local file exists.
		/// </summary>
		/// <param name="srcPath">The full path of the source file you wish to copy.</param>
		/// <param name="outPath">The full path of the output destination where you wish the source file to be copied.</param>
		/// <param name="locale">The ending of the path file name you wish to use to override the default locale.</param>
		/// <param name="overwrite">Determines whether or not the destination file can be overwritten.</param>
		/// <param name="procType">If input file is "player" or "creator" resources.</param>
		/// <param name="procLevel">If input file is "Copy" or "Process".</param>
		public void Export(string srcPath, string outPath, string locale = "null", bool overwrite=false, string procType = "creator", string procLevel = "Process")
		{
			// Only the exact string "Copy" selects copy mode; any other value, including the
			// default "Process", converts through the batch scripts.
			bool copyAlt = procLevel == "Copy";

			if (procType == "player")
			{
				// Check to see if Video processing is just copying the media files.
				if (copyAlt) {
					//Convert srcPath
					srcPath = srcPath.Replace("FinalOutput", "Compressed");
					srcPath = srcPath.Replace(".mov", ".mp4");
				}
				else {
					if (!File.Exists(Settings.FfmpegPath) && !copyAlt)
					{
						RaiseEvent(EventType.Error, locale, Path.GetFileNameWithoutExtension(outPath), srcPath, "FFMPEG not installed.");
						Logger.Log("FFMPEG not installed.", GetType(), LoggingLevel.FileDebug);
						return;
					}
					srcPath = srcPath.Replace("Compressed", "FinalOutput");
					srcPath = srcPath.Replace(".mp4", ".mov");
					// The path that conversion reads is resolved to the requested locale, with a
					// fallback to the default locale.
					srcPath = GetLocalePath(srcPath, locale);
				}
			}

			// "null" is the default value of the locale parameter, and callers may also pass it as
			// a source path, so it is treated the same as an empty path.
			if (srcPath == "null" || srcPath == "") {
				RaiseEvent(EventType.NoSource, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
				Logger.Log("No source file was specified for " + Path.GetFileName(outPath), GetType(), LoggingLevel.FileDebug);
				return;
			}

			// In copy mode the existence check is skipped because CopyVideo looks for the locale,
			// CD and default-locale variants itself and reports any that are missing.
			if (!File.Exists(srcPath) && !copyAlt)
			{
				RaiseEvent(EventType.FileNotFound, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
				Logger.Log(srcPath + " not found.", GetType(), LoggingLevel.FileDebug);
				return;
			}

			if (procType == "creator") {
				// if creator is copying, copy to local ids in both the web and non web.
				try
				{
					// File.Copy without overwrite throws if the target exists, so an existing
					// output is deleted first.
					if (File.Exists(outPath)) File.Delete(outPath);
					File.Copy(srcPath, outPath);
					Settings.SetCreationTime(srcPath, outPath);

					//duplicate for new ids
					srcPath = srcPath.Replace("84076185-89F1-4D3E-87BD-C8AF9AB6D9DD", "");
					srcPath = srcPath.Replace(".mp4", "_web.mp4");
					outPath = outPath.Replace(".mp4", "_web.mp4");
					if (File.Exists(outPath)) File.Delete(outPath);
					if (File.Exists(srcPath)) File.Copy(srcPath, outPath);
					Settings.SetCreationTime(srcPath, outPath);

					RaiseEvent(EventType.Mp4Copied, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
					Logger.Log( srcPath + " successfully copied to " + outPath + ".", GetType(), LoggingLevel.FileDebug);
				}
				catch (System.Exception e)
				{
					RaiseEvent(EventType.Error, locale, Path.GetFileNameWithoutExtension(outPath), srcPath, e.Message);
					Logger.Log(e, GetType(), LoggingLevel.Normal);
				}

			}
			else {
				// Check to see if Video processing is just copying the media files.
				if (copyAlt) {
					CopyVideo(outPath, srcPath, locale, overwrite);
					return;
				} else {
					PlayerExport(srcPath, outPath, locale, overwrite);
				}
			}
		}

		private void PlayerExport(string srcPath, string outPath, string locale, bool overwrite)
		{
            if ( !File.Exists( srcPath ) )
            {
                RaiseEvent( EventType.FileNotFound , locale , Path.GetFileNameWithoutExtension( outPath ) , srcPath );
                Logger.Log( srcPath + " not found." , GetType() , LoggingLevel.FileDebug );
                return;
            }

            // The four qualities are produced one after another from the same source. Each one
            // does its own timestamp check, so an unchanged quality is skipped without stopping
            // the others.
            ProcessCd( srcPath, outPath, locale, overwrite );
            ProcessWeb( srcPath, outPath, locale, overwrite );
            ProcessWebMed( srcPath, outPath, locale, overwrite );
            ProcessWebLow( srcPath, outPath, locale, overwrite);
		}

        // What FfmpegSetup returns when the script has run to its end.
        private static string OutputMessage(string srcPath, string outPath)
		{
			return srcPath + " successfully output to " + outPath + ".";
		}

        private string FfmpegSetup(string srcPath, string outPath, string locale, string filePath, string arguments)
		{
			try
			{
				// _started is set before the process exists. A Kill from another thread clears it,
				// FfmpegStart does not start the process when the flag is already false, and the
				// check after the run then reports Cancelled instead of output.
				_started = true;
				_ffmpeg = new Process();
				_ffmpeg.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				_ffmpeg.StartInfo.UseShellExecute = false;
				_ffmpeg.StartInfo.RedirectStandardError = true;
				_ffmpeg.StartInfo.RedirectStandardOutput = true;
				_ffmpeg.StartInfo.CreateNoWindow = true;
				_ffmpeg.StartInfo.WorkingDirectory = Path.GetDirectoryName(Settings.FfmpegPath);
				_ffmpeg.StartInfo.FileName = filePath;
				_ffmpeg.StartInfo.Arguments = arguments;
				FfmpegStart();

				if (!_started)
				{
					RaiseEvent(EventType.Cancelled, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
					return "Video ouptut cancelled.";
				}

				RaiseEvent(EventType.Mp4Output, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
				// The flag is cleared after a normal finish so that a later Kill does not act on a
				// process that has already been closed.
				_started = false;
				return OutputMessage(srcPath, outPath);
			}
			catch (System.Exception e)
			{
				Logger.Log(e, GetType(), LoggingLevel.Normal);
				RaiseEvent(EventType.Error, locale, Path.GetFileNameWithoutExtension(outPath), srcPath, e.Message);
				_started = false;
				return ("Video Internal exception" + System.Environment.NewLine + e.Message);
			}
		}

		private void FfmpegStart()
		{
			if (_started)
			{
				_ffmpeg.Start();
				_ffmpeg.BeginOutputReadLine();
				// Standard error is read to the end before WaitForExit. This drains the redirected
				// stream while the script runs; waiting first could block once the pipe buffer
				// fills.
				Logger.Log(_ffmpeg.StandardError.ReadToEnd(), GetType(), LoggingLevel.FileDebug);
				_ffmpeg.WaitForExit();
				_ffmpeg.Close();
			}
		}

		/// <summary>
		/// The result is below or equal to zero when the source is not newer than the output. The
		/// callers treat that as unchanged, and after each export they call SetCreationTime with
		/// the source and output paths.
		/// </summary>
		private int CheckDate(string srcPath, string outPath)
		{
			var srcDate = Settings.GetCreationTime(srcPath);
			var outDate = Settings.GetCreationTime(outPath);
			return System.DateTime.Compare(srcDate, outDate);
		}

		private string GetLocalePath(string srcPath, string locale)
		{
			srcPath = srcPath.Trim();
			foreach (var culture in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures))
			{
				if (culture.Name != "")
				{
					var file = "_" + culture.Name;
					// A culture name is stripped only when a '.' follows it directly. For example,
					// "intro_fr-FR.mov" loses "_fr-FR", but the shorter "_fr" is left alone
					// because '-' follows it. Only the first occurrence is tested, but Replace
					// removes every occurrence.
					if (srcPath.Contains(file) && srcPath[srcPath.IndexOf(file, System.StringComparison.Ordinal) + file.Length] == '.')
						srcPath = srcPath.Replace(file, "");
				}
			}
			// Quality suffixes are removed after the locale suffix, so that a name such as
			// "intro_en-US_CD.mov" first loses nothing to the culture test (a '_' follows the
			// culture name) and then only the "_CD" is removed.
			srcPath = srcPath.Replace(cd, "");
			srcPath = srcPath.Replace(web_med, "");
			srcPath = srcPath.Replace(web_low, "");
			srcPath = srcPath.Replace(web, "");
			locale = "_" + locale;
			var ext = Path.GetExtension(srcPath);
			// Example: "intro.mov" with locale "de-DE" becomes "intro_de-DE.mov". If that file is
			// missing and "intro_en-US.mov" exists, the default-locale file is used. Replace acts
			// on every occurrence of the extension text in the path.
			var localePath = srcPath.Replace(ext, locale + ext);
			var defaultLocalePath = srcPath.Replace(ext, _defaultLocale + ext);
			if (locale != _defaultLocale && !File.Exists(localePath) && File.Exists(defaultLocalePath))
				localePath = defaultLocalePath;
			return localePath;
		}

		private void ProcessCd(string srcPath, string outPath, string locale, bool overwrite = false)
		{
			var fileName = Path.GetFileName(outPath);
			// The output is skipped only when it exists, the source is not newer and overwrite is
			// off. Any one of these failing causes a new conversion.
			if (File.Exists(outPath) && CheckDate(srcPath, outPath) <= 0 && overwrite==false )
			{
				RaiseEvent(EventType.FileNotChanged, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
				Logger.Log(Path.GetFileName(outPath) + " file not changed.", GetType(), LoggingLevel.FileDebug);
				return;
			}

			try
			{
				RaiseEvent(EventType.Processing, locale, fileName, srcPath);
				var arguments = "\"" + srcPath + "\" \"" + outPath + "\"";
				var filePath = Path.Combine(Settings.ContentToolsPath, "3rdParty", "CD.bat");

				var result = FfmpegSetup(srcPath, outPath, locale, filePath, arguments);
				Logger.Log(result, GetType(), LoggingLevel.FileDebug);
				if (result != OutputMessage(srcPath, outPath)) return;
				Settings.SetCreationTime(srcPath, outPath);

				RaiseEvent(EventType.Mp4Copied, locale, fileName,  srcPath);
			}
			catch (System.Exception e)
			{
				RaiseEvent(EventType.Error, locale, fileName, srcPath, e.Message);
				Logger.Log("Error: Could not processe " + Path.GetFileName(srcPath) + System.Environment.NewLine + "To " + outPath, GetType(), LoggingLevel.FileDebug);
				Logger.Log(e, GetType(), LoggingLevel.Normal);
			}
		}

		private void ProcessWeb(string srcPath, string outPath, string locale, bool overwrite = false)
		{
			var fileExt = Path.GetExtension(outPath);
			// Example: "lesson.mp4" becomes "lesson_web.mp4". The medium and low methods insert
			// "_web_med" and "_web_low" the same way.
			if (fileExt != null) outPath = outPath.Replace(fileExt, web + fileExt);
			var fileName = Path.GetFileName(outPath);

			// if file exists, the creation date is less than or equal to the source and overwrite unchecked, do nothing.
			if (File.Exists(outPath) && CheckDate(srcPath, outPath) <= 0 && overwrite == false)
			{
				RaiseEvent(EventType.FileNotChanged, locale, fileName, srcPath);
				Logger.Log(Path.GetFileName(outPath) + " file not changed.", GetType(), LoggingLevel.FileDebug);
				return;
			}

            try
			{
				RaiseEvent(EventType.Processing, locale, fileName, srcPath);
                string arguments = "\"" + srcPath + "\" \"" + outPath + "\"";
                string filePath = Path.Combine( Settings.ContentToolsPath , "3rdParty" , "Web.bat" );

				var result = FfmpegSetup(srcPath, outPath, locale, filePath, arguments);
				Logger.Log(result, GetType(), LoggingLevel.FileDebug);
				if (result != OutputMessage(srcPath, outPath)) return;
				Settings.SetCreationTime(srcPath, outPath);

				RaiseEvent(EventType.Mp4Copied, locale, fileName, srcPath);
				_started = false;
			}
			catch (System.Exception e)
			{
				RaiseEvent(EventType.Error, locale, fileName, srcPath, e.Message);
				Logger.Log("Error: Could not processed " + Path.GetFileName(srcPath) + System.Environment.NewLine + "To " + outPath, GetType(), LoggingLevel.FileDebug);
				Logger.Log(e, GetType(), LoggingLevel.Normal);
			}
		}

		private void ProcessWebMed(string srcPath, string outPath, string locale, bool overwrite = false)
		{
			var fileExt = Path.GetExtension(outPath);
			if (fileExt != null) outPath = outPath.Replace(fileExt, web_med + fileExt);
			var fileName = Path.GetFileName(outPath);

			// if file exists, the creation date is less than or equal to the source and overwrite unchecked, do nothing.
			if (File.Exists(outPath) && CheckDate(srcPath, outPath) <= 0 && overwrite == false)
			{
				RaiseEvent(EventType.FileNotChanged, locale, fileName, srcPath);
				Logger.Log(Path.GetFileName(outPath) + " file not changed.", GetType(), LoggingLevel.FileDebug);
				return;
			}

			try
			{
				RaiseEvent(EventType.Processing, locale, fileName, srcPath);
				string arguments = "\"" + srcPath + "\" \"" + outPath + "\"";
				string filePath = Path.Combine(Settings.ContentToolsPath, "3rdParty", "WebMed.bat");

				var result = FfmpegSetup(srcPath, outPath, locale, filePath, arguments);
				Logger.Log(result, GetType(), LoggingLevel.FileDebug);
				if (result != OutputMessage(srcPath, outPath)) return;
				Settings.SetCreationTime(srcPath, outPath);

				RaiseEvent(EventType.Mp4Copied, locale, fileName, srcPath);
				_started = false;
			}
			catch (System.Exception e)
			{
				RaiseEvent(EventType.Error, locale, fileName, srcPath, e.Message);
				Logger.Log("Error: Could not processed " + Path.GetFileName(srcPath) + System.Environment.NewLine + "To " + outPath, GetType(), LoggingLevel.FileDebug);
				Logger.Log(e, GetType(), LoggingLevel.Normal);
			}
		}

		private void ProcessWebLow(string srcPath, string outPath, string locale, bool overwrite = false)
		{
			var fileExt = Path.GetExtension(outPath);
			if (fileExt != null) outPath = outPath.Replace(fileExt, web_low + fileExt);
			var fileName = Path.GetFileName(outPath);

			// if file exists, the creation date is less than or equal to the source and overwrite unchecked, do nothing.
			if (File.Exists(outPath) && CheckDate(srcPath, outPath) <= 0 && overwrite == false)
			{
				RaiseEvent(EventType.FileNotChanged, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
				Logger.Log(Path.GetFileName(outPath) + " file not changed.", GetType(), LoggingLevel.FileDebug);
				return;
			}

			try
			{
				RaiseEvent(EventType.Processing, locale, fileName, srcPath);
				string arguments = "\"" + srcPath + "\" \"" + outPath + "\"";
				string filePath = Path.Combine(Settings.ContentToolsPath, "3rdParty", "WebLow.bat");

				var result = FfmpegSetup(srcPath, outPath, locale, filePath, arguments);
				Logger.Log(result, GetType(), LoggingLevel.FileDebug);
				if (result != OutputMessage(srcPath, outPath)) return;
				Settings.SetCreationTime(srcPath, outPath);

				RaiseEvent(EventType.Mp4Copied, locale, fileName, srcPath);
				_started = false;
			}
			catch (System.Exception e)
			{
				RaiseEvent(EventType.Error, locale, fileName, srcPath, e.Message);
				Logger.Log("Error: Could not processed " + Path.GetFileName(srcPath) + System.Environment.NewLine + "To " + outPath, GetType(), LoggingLevel.FileDebug);
				Logger.Log(e, GetType(), LoggingLevel.Normal);
			}
		}

		private void CopyVideo(string outPath, string srcPath, string locale, bool overwrite = false)
		{
            string ext = Path.GetExtension(srcPath);

            locale = "_" + locale;

            srcPath = srcPath.Trim();
            // All backslashes become forward slashes before the name is matched, so the derived
            // paths below use '/' separators.
            while (srcPath.Contains("\\"))
            {
                srcPath = srcPath.Replace("\\", "/");
            }

            //remove locale naming
            foreach (var culture in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures))
            {
                    if (culture.Name != "")
                    {
                        var file = "_" + culture.Name;
                        if (srcPath.Contains(file) && srcPath[srcPath.IndexOf(file, System.StringComparison.Ordinal) + file.Length] == '.')
                            srcPath = srcPath.Replace(file, "");
                    }
            }

            srcPath = srcPath.Replace( cd , "" );
            srcPath = srcPath.Replace(web_med, "");
            srcPath = srcPath.Replace(web_low, "");
            srcPath = srcPath.Replace(web, "");

            // Four candidates are derived from the base name "intro.mp4" with locale "fr-FR":
            // "intro_fr-FR.mp4", "intro_CD.mp4", "intro_fr-FR_CD.mp4", and the fallback
            // "intro_en-US_CD.mp4".
            string localePath = srcPath.Replace(ext, locale + ext);
            string cdPath = srcPath.Replace(ext, cd + ext);
            string localeCdPath = srcPath.Replace(ext, locale + cd + ext);
            string defaultPath = srcPath.Replace(ext, _defaultLocale + cd + ext);

            // For the default locale, the unsuffixed file and then the _CD file are folded into
            // the locale-named file. The locale _CD file is folded in for every locale. The order
            // matters because each later move can replace what an earlier one left.
            if (locale == _defaultLocale)
            {
                SrcCheck(srcPath, localePath);
                SrcCheck(cdPath, localePath);
            }
            SrcCheck(localeCdPath, localePath);

            // The fallback is used only for a non-default locale whose own file is missing and
            // whose default-locale CD file exists.
            if (locale != _defaultLocale && !File.Exists(localePath) && File.Exists(defaultPath))
                localePath = defaultPath;

            if (!File.Exists(localePath))
            {
                RaiseEvent(EventType.FileNotFound, locale, Path.GetFileNameWithoutExtension(outPath), localePath);
                Logger.Log(localePath + " not found.", GetType(), LoggingLevel.FileDebug);
            }
            else if (File.Exists(outPath) && CheckDate(localePath, outPath) <= 0 && overwrite == false)
            {
                RaiseEvent(EventType.FileNotChanged, locale, Path.GetFileNameWithoutExtension(outPath), localePath);
                Logger.Log(Path.GetFileName(outPath) + " file not changed.", GetType(), LoggingLevel.FileDebug);
            }
            else
            {
                try
                {
                    // Overwrite is passed to File.Copy because the timestamp check above has
                    // already decided that the copy should happen.
                    File.Copy(localePath, outPath, true);
                    Settings.SetCreationTime(localePath, outPath);
                    RaiseEvent(EventType.Mp4Copied, locale, Path.GetFileName(outPath), srcPath);

                    Logger.Log(Path.GetFileName(localePath) + " copied to " + outPath + ".", GetType(), LoggingLevel.FileDebug);
                }
                catch (System.Exception e)
                {
                    RaiseEvent(EventType.Error, locale, Path.GetFileNameWithoutExtension(outPath), localePath, e.Message);
                    Logger.Log("Error: Could not copy " + Path.GetFileName(localePath) + System.Environment.NewLine + "To " + outPath, GetType(), LoggingLevel.FileDebug);
                    Logger.Log(e, GetType(), LoggingLevel.Normal);
                }
            }

            // default web version
            string webPath = localePath.Replace(ext, web + ext);
            srcPath = srcPath.Replace(ext, web + ext);
            outPath = outPath.Replace(ext, web + ext);
            defaultPath = defaultPath.Replace(ext, web + ext);
            if (locale == _defaultLocale)
            {
                SrcCheck(srcPath, webPath);
            }
            if (locale != _defaultLocale && !File.Exists(webPath) && File.Exists(defaultPath))
                webPath = defaultPath;
            CopyQuality(webPath, outPath, srcPath, locale, overwrite);

            // medium web version
            string medPath = localePath.Replace(ext, web_med + ext);
            // These replacements expect "_web" to be present from the step above. The low step
            // likewise expects "_web_med", so the three blocks must stay in this order.
            srcPath = srcPath.Replace(web, web_med);
            defaultPath = defaultPath.Replace(web, web_med);
            outPath = outPath.Replace(web, web_med);
            if (locale == _defaultLocale)
            {
                SrcCheck(srcPath, medPath);
            }
            if (locale != _defaultLocale && !File.Exists(medPath) && File.Exists(defaultPath))
                medPath = defaultPath;
            CopyQuality(medPath, outPath, srcPath, locale, overwrite);

            // low web version
            string lowPath = localePath.Replace(ext, web_low + ext);
            srcPath = srcPath.Replace(web_med, web_low);
            defaultPath = defaultPath.Replace(web_med, web_low);
            outPath = outPath.Replace(web_med, web_low);
            if (locale == _defaultLocale)
            {
                SrcCheck(srcPath, lowPath);
            }
            if (locale != _defaultLocale && !File.Exists(lowPath) && File.Exists(defaultPath))
                lowPath = defaultPath;
            CopyQuality(lowPath, outPath, srcPath, locale, overwrite);
        }

        /// <summary>
        /// This copies one quality variant when it exists and is newer than the output, or when
        /// overwrite is set. A missing variant is reported but does not stop the other qualities.
        /// </summary>
        private void CopyQuality(string mediaPath, string outPath, string srcPath, string locale, bool overwrite = false)
        {
            if ( !File.Exists( mediaPath ) )
            {
                RaiseEvent( EventType.FileNotFound , locale , Path.GetFileNameWithoutExtension( outPath ) , mediaPath );
                Logger.Log( mediaPath + " not found." , GetType() , LoggingLevel.FileDebug );
            }
            else if ( File.Exists( outPath ) && CheckDate( mediaPath , outPath ) <= 0 && overwrite == false )
            {
                RaiseEvent( EventType.FileNotChanged , locale , Path.GetFileNameWithoutExtension( outPath ) , mediaPath );
                Logger.Log( Path.GetFileName( outPath ) + " file not changed." , GetType() , LoggingLevel.FileDebug );
            }
            else
            {
                try
                {
                    File.Copy( mediaPath , outPath , true );
                    // Mp4Copied is raised before SetCreationTime, so a failure in SetCreationTime
                    // reaches the catch after the copied event has already been sent.
                    RaiseEvent( EventType.Mp4Copied , locale , Path.GetFileName( outPath ) , srcPath );
                    Settings.SetCreationTime( mediaPath , outPath );

                    Logger.Log( Path.GetFileName( mediaPath ) + " copied." , GetType() , LoggingLevel.FileDebug );
                }
                catch ( System.Exception e )
                {
                    RaiseEvent( EventType.Error , locale , Path.GetFileNameWithoutExtension( outPath ) , mediaPath ,
                        e.Message );
                    Logger.Log( "Error: Could not copy " + Path.GetFileName( mediaPath ) + System.Environment.NewLine + "To " +
                                outPath , GetType() , LoggingLevel.FileDebug );
                    Logger.Log( e , GetType() , LoggingLevel.Normal );
                }
            }
        }

		/// <summary>
		/// This leaves at most one file under localePath. When both files exist and the source is
		/// newer, the source replaces the locale file. Otherwise the source is deleted. When
		/// only the source exists, it is renamed. When the source is absent, nothing changes.
		/// </summary>
		private void SrcCheck(string srcPath, string localePath)
		{
			if (File.Exists(srcPath))
			{
				if (File.Exists(localePath))
				{
					if (CheckDate(srcPath, localePath) > 0)
					{
						File.Delete(localePath);
						File.Move(srcPath, localePath);
					}
					else
					{
						File.Delete(srcPath);
					}
				}
				else
				{
					File.Move(srcPath, localePath);
				}
			}
		}
    }
}
