using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using Microsoft.Win32;
using Alchemy.Logging;

namespace DorveNex
{
    using System.Globalization;
    using System.Reflection;

    /// <summary>
    /// The Settings class stores settings, 
    /// as well as provides callable static functions used 
    /// throughout the entire frontend. 
    /// </summary>
	public class Settings
	{

		#region Constructors

		/// <summary>
		/// Default constructor for Settings.
		/// </summary>
		public Settings()
		{ }
		#endregion

		#region Private Fields
		private static bool _consoleOutput;
		private static string _ffmpegPath = "null";
		private static bool _copyMedia;
		private static string _mediaPath = "null";
		private static readonly string AudPath = Path.Combine("Audio", "Compressed");
		private static readonly string BadAudioPath = Path.Combine("Audio", "MP3s");
		private static string _platformOs;
		private static string _videoPath = "/Video/Compressed/";
		private static string _imagePath = "/Graphics/Compressed/";
		private static string _swfPath = "/SWFs/";
		internal static string Pad = "   ";
		private static string _imageMagickPath = "null";
		private static int _videoRate = 696;
		private static string _toolsVersion = "NotSet";
		private static string _toolsName = "NotSet";
		private static Encoding _textEncoding;
		private static string _author = "ExampleVendor";
		private static string _minSisVersion = "5.0";
		#endregion

		public static string ContentToolsPath
		{
			get
			{
				// "Documents" is stripped, and "ContentTools" is appended only if the path does
				// not already contain it, so it is never doubled.
				var path = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
				path = path.Replace(Path.DirectorySeparatorChar + "Documents", "");
				if(!path.Contains("ContentTools"))
				{
					path = Path.Combine(path, "ContentTools");
				}
				return path;
			}
		}
		public static string TextArgsPath
		{
			get
			{
				return Path.Combine(ContentToolsPath, "TextArgs.txt");
			}
		}

		public static string FfprobePath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Example Vendor\Creator\ffmpeg\bin\ffprobe.exe");

        #region Public Properties

        public static string AssemblyDirectory
		{
			get {
                // CodeBase is a URI, so escaped characters like %20 are decoded before the
                // directory is taken.
                UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
				return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
			}
		}

		private static readonly Assembly Assembly = Assembly.GetExecutingAssembly();
		/// <summary>
		/// Retrieves the Quatetro Course (.dll) framework version.
		/// </summary>
		private static readonly string DorveNexVersion = Assembly.GetName().Version.ToString();
		private static string _hostVersion = "NotSet";
		/// <summary>
		/// The Quatetro Host version, set in the front end.
		/// </summary>
		public static string HostVersion { get => _hostVersion; set => _hostVersion = value; }
		/// <summary>
		/// Retrieves the DorveNex version, a getter only accessor.
		/// </summary>
		public static string DorveNexV {
			get {
				return Settings.DorveNexVersion;
			}
		}
		/// <summary>
		/// The Community Tools version.
		/// </summary>
		public static string ToolsVersion { get => _toolsVersion; set => _toolsVersion = value; }

		public static string ToolsName { get => _toolsName; set => _toolsName = value; }
		public static string Author { get => _author; set => _author = value; }
		public static string MinSisVersion { get => _minSisVersion; set => _minSisVersion = value; }


        /// <summary>
        /// Utility class function that aides in determining what type of
        /// file we're dealing with when analyzing a path.
        /// </summary>
        public static string GetVideoType(string visualSrcPath)
		{
			// Blank values, "null" and anything containing "text answer" (any case) give ""
			// meaning no media. Unknown extensions fall back to "localflv".
			visualSrcPath = visualSrcPath.Trim();
			if (visualSrcPath == "null" || visualSrcPath == "" || visualSrcPath.IndexOf("text answer", StringComparison.OrdinalIgnoreCase) >= 0)
			{ return ""; }


			var ext = Path.GetExtension(visualSrcPath);
			// The check is case-sensitive, so ".JPG" returns "localflv".
			if (ext == ".jpg" || ext == ".jpeg" || ext == ".bmp" || ext == ".tif" || ext == ".tiff" || ext == ".pct" || ext == ".png" || ext == ".gif")
			{
				return "jpgs";
			}
			else if (ext == ".swf")
			{
				return "swf";
			}
	
		    return "localflv";
        }

		/// <summary>
		/// This default is 696 bits per second, which will allow
		/// Flash to play videos 30 frames per second. However,
		/// this is not true for transcoded transparent transparent
		/// videos
		/// </summary>
		public static int VideoRate
		{
			get
			{
				// With CopyMedia set, the rate is reset to 696 on every read.
				if (_copyMedia)
				{
					_videoRate = 696;
				}

				return _videoRate;
			}
		}

		public static Encoding TextEncoding
		{
			get
			{
                if (PlatformOs == "mac")
                {
                    // Mac has no Encoding codepage
                    return Encoding.GetEncoding("macintosh");
                }
                else
                {
                 // Code page 1252 is used on every platform that is not detected as mac.
                 return Encoding.GetEncoding(1252);   
                }
			}
		}

        /// <summary>
        /// This sets the PlatformOS variable to either mac or win, depending on the OS.
        /// </summary>
        private static void SetPlatformOs()
        {
            // If reading the platform fails, the value stays 0, which counts as "win".
            int osPlatform = 0;
            try
            {
                osPlatform = (int) Environment.OSVersion.Platform;
            }
            catch (Exception e)
            {
                Logger.Log(e, typeof(Settings), LoggingLevel.Debug);
            }
            // 4, 6 should be a Mac.
            if (osPlatform == 4 || osPlatform == 6)
            {
                _platformOs = "mac";
            }
            else
            {
                _platformOs = "win";
            }
        }

        /// <summary>
        /// Gets the platform OS.
        /// </summary>
        /// <value>
        /// The platform os.
        /// </value>
        public static string PlatformOs
        {
            get
            {
                // The platform is detected again on every read rather than cached.
                SetPlatformOs();
                return _platformOs;
            }
        }
		#endregion

		#region Tool-Related Public Settings
		/// <summary>
		/// Whether ImageMagick is used.
		/// </summary>
		public static bool UseImageMagick { get; set; }

		private static void SetImageMagickPath()
		{
		    // The first existing path wins, and "null" means ImageMagick was not found.
		    if (PlatformOs == "mac")
		    {
		        if (File.Exists("/usr/local/bin/convert"))
                {
                    _imageMagickPath = "/usr/local/bin/convert";
                }
                else if (File.Exists("/opt/ImageMagick/bin/convert"))
                {
                    _imageMagickPath = "/opt/ImageMagick/bin/convert";
                }
                else
                {
                    _imageMagickPath = "null";
                }

            } else if (PlatformOs == "win")
            {
                // If the key is missing, GetValue returns null, and then nothing is appended. If
                // only the value is missing, it returns "null" and "/convert.exe" is appended to
                // it.
                _imageMagickPath = ((string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\ImageMagick\Current",
                    "BinPath", "null"));
                if (_imageMagickPath != null)
			        _imageMagickPath += @"/convert.exe";
            }
		    
		}

		/// <summary>
		/// The static setter/setter method of the 
		/// ImageMagickPath property.
		/// </summary>
		public static string ImageMagickPath
		{
			get
			{
				// Detection runs only while the path holds the "null" sentinel, so an explicitly
				// set path is kept.
				if (_imageMagickPath == "null")
				{
					SetImageMagickPath();
				}

				return _imageMagickPath;
			}
			set
			{
				_imageMagickPath = value;
			}
		}

		/// <summary>
		/// SwfPath accessor. Represents the path to the project(course) SWFs.
		/// </summary>
		public static string SwfPath { get {
				// Plain concatenation, so MediaPath must not end in a separator, or the result
				// gets a double separator.
				return MediaPath + _swfPath;
		} }

		// ---------------- Media path settings (Audio, Video, Image, Swf) -------------------
		/// <summary>
		/// ImagePath accessor. Represents the path to the project(course) images.
		/// </summary>
		public static string ImagePath
		{
			get {
				return MediaPath + _imagePath;
			}
		}

		/// <summary>
		/// VideoPath accessor. Represents the path to the project(course) Video.
		/// </summary>
		public static string VideoPath
		{
			get {
				return MediaPath + _videoPath;
			}
		}
		
		/// <summary>
        /// AudioPath accessor. Represents the path to the project(course) audio.
        /// </summary>
		public static string AudioPath
		{
			get
			{
			    //This is a hack as !packagecourse keeps relative path from the wrong directory
			    if (!Directory.Exists(MediaPath + AudPath) && Directory.Exists(MediaPath + BadAudioPath))
			    {
			        Directory.Move(MediaPath + BadAudioPath, MediaPath + AudPath);
			    }
				return Path.Combine(MediaPath, AudPath);
			}
		}

		/// <summary>
        /// Ffmpeg path.
        /// </summary>
		public static string FfmpegPath
		{
			get {
				return _ffmpegPath;
			}
			set {
				_ffmpegPath = value;
			}
		}

		/// <summary>
		/// Toggle the ConsoleOutput property of Settings. Default value is false.
		/// If true, Logger will print errors to the system console.
		/// </summary>
		public static bool ConsoleOutput
		{
			get { return _consoleOutput; }
			set { _consoleOutput = value; }
		}

		/// <summary>
		/// MediaPath Settter/Getter
		/// Of generic type string, initialized value is 'null'
		/// </summary>
		public static string MediaPath
		{
			get { 
				return _mediaPath; 
			}
			set { 
				_mediaPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the copy media flag. The copy media
		/// flag indicates that, since the shell and tools module
		/// are working in tandum, media files are streamlined 
		/// and copied from temporary locations without any resizing
		/// or Ffmpeg transcoding done in the parsers.
		/// </summary>
		/// <value>
		/// The copy media flag.
		/// </value>
		public static bool CopyMedia
		{
			get { return _copyMedia; }
			set { _copyMedia = value; }
		}

		public static void SetCreationTime(string src, string dest)
		{
			if (PlatformOs == "mac")
			{
				try
				{
					// The same timestamp is applied as both creation time (-d) and modification
					// time (-m) by running SetFile twice with the same Process.
					var creationTime = GetCreationTime(src).ToString(CultureInfo.InvariantCulture);
					var p = new Process();
					string arguments = "-d '" + creationTime + "' \"" + dest + "\"";
					p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
					p.StartInfo.FileName = "/usr/bin/SetFile";
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.RedirectStandardError = false;
					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.Arguments = arguments;
					p.Start();
					p.WaitForExit();

					arguments = "-m '" + creationTime + "' \"" + dest + "\"";
					p.StartInfo.Arguments = arguments;
					p.Start();
					p.WaitForExit();
				}
				catch (Exception error)
				{
					Logger.Log(error, typeof(Settings), LoggingLevel.Debug);
					return;
				}
			}
			else
			{
				// On Windows the last-write time is also set to the source's creation time.
				File.SetCreationTime(dest, File.GetCreationTime(src));
				File.SetLastWriteTime(dest, File.GetCreationTime(src));
			}
		}

		public static DateTime GetCreationTime(string path)
		{
			if (!File.Exists(path))
			{
				// A missing file gives DateTime.MinValue instead of an exception.
				return DateTime.MinValue;
			}

			if (PlatformOs == "mac")
			{
				try
				{
					var p = new Process();
					string arguments = "-d \"" + path + "\"";
					p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
					p.StartInfo.FileName = "/usr/bin/GetFileInfo";
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.RedirectStandardError = false;
					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.Arguments = arguments;
					p.Start();
					p.WaitForExit();
					// The GetFileInfo output is parsed with the current culture. Any failure falls
					// back to DateTime.Now.
					var ctime = Convert.ToDateTime(p.StandardOutput.ReadToEnd());
					return ctime;
				}
				catch (Exception error)
				{
					Logger.Log(error, typeof(Settings), LoggingLevel.Debug);
					return DateTime.Now;
				}
			}
			// Off mac the last-write time is returned instead of the creation time.
			return File.GetLastWriteTime(path);
		}

		public static Stream GetReadStream(string path)
		{
			WaitForFile(path);
			// ReadWrite sharing lets other writers keep the file open while it is being read.
			return File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
		}

		public static void WaitForFile(string path)
		{
			// Polls every 400 ms with no timeout, and each retry also recurses, so a file that
			// stays locked blocks the caller.
			while (IsFileLocked(path))
			{
				Thread.Sleep(400);
				WaitForFile(path);
			}
		}

		public static bool IsFileLocked(string path){
			try
			{
				// Any open failure counts as locked, including a missing file or denied access.
				using (File.Open(path, FileMode.Open)) { }
			}
			catch (Exception )
			{
				return true;
			}

			return false;
		}


        #endregion
	}
}
