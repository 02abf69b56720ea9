/*
 * Resizes source images into JPEG outputs at fixed sizes chosen by course element kind, reporting
 * outcomes through ImageEvent and the logger. Each public Export method only picks a size string
 * from the constants by element kind and HD flag, then hands off to the private Export, which does
 * all the work. Export may rewrite the source path for a non-default locale, then rejects "Bad
 * Reuse", absent or missing sources and skips outputs that are not older than their source unless
 * overwrite is set. It then resizes either by running the configured ImageMagick executable or
 * with System.Drawing. Failures in either resize path are caught and logged rather than thrown.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using Alchemy.Logging;

namespace DorveNex
{
    /// <summary>
    /// Processes images.
    /// </summary>
    public class Image
    {
        /// <summary>
        /// Default locale with a leading underscore, e.g. "_en-US"; Export tests the locale against
        /// it and strips it from source paths.
        /// </summary>
        private readonly string _defaultLocale;
        /// <summary>
        /// Raised from Export for a missing, absent or unchanged source, a written output, or an
        /// ImageMagick failure; subscribers get the locale, the output file name without extension,
        /// the source path and a message.
        /// </summary>
        public event ImageEventHandler ImageEvent;

        /// <summary>
        /// The null-conditional invoke lets exports run with no subscriber; message defaults to the
        /// text "null".
        /// </summary>
        private void RaiseEvent(EventType e, string locale, string fileName, string srcFile, string message = "null") {
            ImageEvent?.Invoke(e, locale, fileName, srcFile, message);
        }

        public enum EventType
        {
            NoSource,
            FileNotFound,
            FileNotChanged,
            Error,
            JpGoutput,
            Cancelled
        }

        /// <summary>
        /// Sizes are "WIDTHXHEIGHT" with a capital X, which the System.Drawing path splits on 'X'.
        /// Non-HD full-frame sizes are 4:3 (1440/1080) and HD ones 16:9 (1920/1080), while answer
        /// images keep height 642 and widen from 856 to 1142.
        /// </summary>
        const string HdGameImageSize = "1920X1080";
        const string GameImageSize = "1440X1080";
        const string HdBookendImageSize = "1920X1080";
        const string BookendImageSize = "1440X1080";
        const string HdToolImageSize = "1920X1080";
        const string ToolImageSize = "1440X1080";
        const string HdFullscreenToolImageSize = "1920X1080";
        const string FullscreenToolImageSize = "1440X1080";
        const string HdQuestionImageSize = "1920X1080";
        const string QuestionImageSize = "1440X1080";
        const string HdAnswerImageSize = "1142X642";
        const string AnswerImageSize = "856X642";
        const string HdFeedbackPointImageSize = "1920X1080";
        const string FeedbackPointImageSize = "1440X1080";
        const string HdFeedbackQuestionImageSize = "1920X1080";
        const string FeedbackQuestionImageSize = "1440X1080";
        const string HdFeedbackAnswerImageSize = "1142X642";
        const string FeedbackAnswerImageSize = "856X642";
        const string HdQScenarioImageSize = "1920X1080";
        const string QScenarioImageSize = "1440X1080";

        public Image(string defaultLocale = "en-US")
        {
            // Example: "en-US" becomes "_en-US", the suffix form Export removes from and inserts
            // into source file names.
            defaultLocale = "_" + defaultLocale;
            _defaultLocale = defaultLocale;
            
        }

        /// <summary>
        /// Exports a resized course thumbnail .jpg at the given size.
        /// </summary>
        /// <param name="outPath">
        /// Path of resultant course jpg.
        /// </param>
        /// <param name="srcPath">
        /// .cfg specified file path for reading 
        /// element's image source.
        /// </param>
        /// <param name="size"></param>
        /// <param name="overwrite"></param>
        public void ExportCourseJpg(string outPath, string srcPath, string size, bool overwrite = false)
        {
            Logger.Log("Attempting to write course thumbnail.", GetType(), LoggingLevel.Warnings);
            // Passes the underscore form as the locale, so the Contains test in Export is true and
            // the thumbnail source path is never rewritten for a locale.
            Export(outPath, srcPath, size, _defaultLocale, overwrite);
        }

        /// <summary>
        /// Exports a resized tool .jpg.
        /// </summary>
        /// <param name="outPath">
        /// Path of resultant tool jpg.
        /// Location should be specified by .cfg file which
        /// is accessed via CourseBuilder.
        /// </param>
        /// <param name="srcPath">
        /// .cfg specified file path for reading 
        /// element's image source.
        /// </param>
        public void ExportTool(string outPath, string srcPath, string template, string locale, bool isHdCourse, bool overwrite)
        {
            // Template "C00v2" selects the fullscreen sizes and any other template the regular
            // tool sizes; both pairs hold the same values.
            string size = template.Equals("C00v2") ? (isHdCourse ? HdFullscreenToolImageSize : FullscreenToolImageSize) : (isHdCourse ? HdToolImageSize : ToolImageSize);
            Export(outPath, srcPath, size, locale, overwrite);
        }

        /// <summary>
        /// Exports a resized game .jpg.
        /// </summary>
        /// <param name="outPath">
        /// Path of resultant game jpg.
        /// Location should be specified by .cfg file which
        /// is accessed via CourseBuilder.
        /// </param>
        /// <param name="srcPath">
        /// .cfg specified file path for reading 
        /// element's image source.
        /// </param>
        public void ExportGame(string outPath, string srcPath, string template, string locale, bool isHdCourse, bool overwrite)
        {
            string size = isHdCourse ? HdGameImageSize : GameImageSize;
            Export(outPath, srcPath, size, locale, overwrite);
        }

        public void ExportBookend(string outPath, string srcPath, string template, string locale, bool isHdCourse, bool overwrite)
        {
            string size = isHdCourse ? HdBookendImageSize : BookendImageSize;
            Export(outPath, srcPath, size, locale, overwrite);
        }

        /// <summary>
        /// Exports a resized question .jpg.
        /// </summary>
        /// <param name="outPath">
        /// Path of resultant question jpg.
        /// Location should be specified by .cfg file which
        /// is accessed via CourseBuilder.
        /// </param>
        /// <param name="srcPath">
        /// .cfg specified file path for reading 
        /// element's image source.
        /// </param>
        public void ExportQuestion(string outPath, string srcPath, string template, string locale, bool isHdCourse, bool overwrite)
        {
            string size = isHdCourse ? HdQuestionImageSize : QuestionImageSize; 
            Export(outPath, srcPath, size, locale, overwrite);
        }

        public void ExportQuestionAnswer(string outPath, string srcPath, string template, string locale, bool isHdCourse, bool overwrite)
        {
            // The only outputs smaller than full frame: 856X642, or 1142X642 for HD courses.
            string size = isHdCourse ? HdAnswerImageSize : AnswerImageSize;
            Export(outPath, srcPath, size, locale, overwrite);
        }

        public void ExportFeedbackPoint(string outPath, string srcPath, string template, string locale, bool isHdCourse, bool overwrite)
        {
            string size = isHdCourse ? HdFeedbackPointImageSize : FeedbackPointImageSize;
            Export(outPath, srcPath, size, locale, overwrite);
        }

        public void ExportFeedbackQuestion(string outPath, string srcPath, string template, string locale, bool isHdCourse, bool overwrite)
        {
            string size = isHdCourse ? HdFeedbackQuestionImageSize : FeedbackQuestionImageSize;
            Export(outPath, srcPath, size, locale, overwrite);
        }

        public void ExportFeedbackQAnswer(string outPath, string srcPath, string template, string locale, bool isHdCourse, bool overwrite)
        {
            string size = isHdCourse ? HdFeedbackAnswerImageSize : FeedbackAnswerImageSize;
            Export(outPath, srcPath, size, locale, overwrite);
        }

        public void ExportQScenario(string outPath, string srcPath, string template, string locale, bool isHdCourse, bool overwrite)
        {
            string size = isHdCourse ? HdQScenarioImageSize : QScenarioImageSize;
            Export(outPath, srcPath, size, locale, overwrite);
        }

        /// <summary>
        /// Exports a resized jpg image.
        /// </summary>
        /// <param name="outPath">
        /// Path of resultant question jpg.
        /// Location should be specified by .cfg file which
        /// is accessed via CourseBuilder.
        /// </param>
        /// <param name="srcPath">
        /// .cfg specified file path for reading 
        /// element's image source.
        /// </param>
        /// <param name="size">The desired image size.</param>
        /// <param name="locale"></param>
        /// <param name="overwrite"></param>
        private void Export(string outPath, string srcPath, string size, string locale="null", bool overwrite = false)
        {
            string message;
            // Locale swap, done only when ImageMagick is used and a source is given. Example:
            // default "_en-US", locale "fr-FR", source "pic_en-US.jpg" loses "_en-US" to become
            // "pic.jpg", then the extension becomes "_fr-FR.jpg", giving "pic_fr-FR.jpg".
            if (!_defaultLocale.Contains(locale) && Settings.UseImageMagick && srcPath != string.Empty &&
                srcPath != "null")
            {
                string srcExt = Path.GetExtension(srcPath);
                srcPath = srcPath.Replace(_defaultLocale, "");
                if (srcExt != null) srcPath = srcPath.Replace(srcExt, "_" + locale + srcExt);
            }

            // Checked before the empty-source test, so any path containing "Bad Reuse" is reported
            // as FileNotFound with the source replaced by "Bad Reuse.", and nothing is written.
            if (srcPath.Contains("Bad Reuse"))
            {
                srcPath = "Bad Reuse.";
                RaiseEvent(EventType.FileNotFound, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
                message = @"Bad Reuse specified for " + outPath;
                Logger.Log(message, GetType(), LoggingLevel.Warnings);
                return;
            }
            // Both the text "null" and the empty string mean no source; NoSource is raised and no
            // output is produced.
            if (srcPath == "null" || srcPath == "")
            {
                RaiseEvent(EventType.NoSource, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
                message = @"No source file was specified for " + Path.GetFileName(outPath);
                Logger.Log(message, GetType(), LoggingLevel.Warnings);
                return;
            }
            if (!File.Exists(srcPath))
            {
                RaiseEvent(EventType.FileNotFound, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
                message = srcPath + " not found.";
                Logger.Log(message, GetType(), LoggingLevel.Warnings);
                return;
            }

            // Skips the export when the output exists and the source's time from
            // Settings.GetCreationTime is not later than the output's; overwrite forces a rebuild.
            if (File.Exists(outPath) & DateTime.Compare(Settings.GetCreationTime(srcPath),Settings.GetCreationTime(outPath)) <= 0 & !overwrite)
            {
                RaiseEvent(EventType.FileNotChanged, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
                message = @"Source " + srcPath + " for " + outPath + " is unchanged.";
                Logger.Log(message, GetType(), LoggingLevel.Warnings);

                return;
            }

            if (Settings.UseImageMagick)
            {
                // The text "null" in Settings.ImageMagickPath means no executable is configured,
                // which the else branch reports as an Error event.
                if (Settings.ImageMagickPath != "null")
                {
                try
                {
                        // Sharpens, resizes to the size string and writes at quality 95; both
                        // paths are quoted so spaces survive. Example: size "1440X1080" yields
                        // -resize 1440X1080.
                        string args = string.Format("-unsharp 1.0,.75 -resize " + size + " -quality 95  \"{0}\" \"{1}\"", srcPath, outPath);
                        
                        var process = Process.Start(new ProcessStartInfo
                        {
                            UseShellExecute = false,
                            CreateNoWindow = true,
                            FileName = Settings.ImageMagickPath,
                            Arguments = args
                        });
                        // Waiting lets the output exist before success is reported; a nonzero exit
                        // code throws into the catch below, which raises Error with that text.
                        if (process != null) {
                            process.WaitForExit();
                            if (process.ExitCode != 0)
                                throw new Exception("Image Magick exited with code " + process.ExitCode + ".");
                        }
                    
                    RaiseEvent(EventType.JpGoutput, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
                        message = srcPath + " successfully output to " + outPath + ".";
                        // Only this ImageMagick branch calls Settings.SetCreationTime after
                        // writing, pairing the source and output times read by the unchanged
                        // check.
                        Settings.SetCreationTime(srcPath, outPath);
                }
                catch (Exception e)
                {
                    RaiseEvent(EventType.Error, locale, Path.GetFileNameWithoutExtension(outPath), srcPath, e.Message);
                    Logger.Log(e, GetType(), LoggingLevel.Errors);
                    return;
                }
                }
                else
                {
                    RaiseEvent(EventType.Error, locale, Path.GetFileNameWithoutExtension(outPath), srcPath, "Image Magick not installed.");
                    message = "Image Magick not installed.";
                    Logger.Log(message, GetType(), LoggingLevel.Warnings);
                    return;
                }
            }
            else
            {
                try
                {
                    // Parses "1440X1080" into width 1440 and height 1080; Int16 holds these
                    // values.
                    string[] dimen = size.Split('X');
                    int width = Convert.ToInt16(dimen[0]);
                    int height = Convert.ToInt16(dimen[1]);

                    var qualityEncoder = Encoder.Quality;
                    // JPEG quality 100 here, against 95 in the ImageMagick arguments.
                    const long quality = 100L;
                    var qualityParameter = new EncoderParameter(qualityEncoder, quality);
                    var codecParams = new EncoderParameters(1) { Param = { [0] = qualityParameter } };
                    var codec = getEncoderInfo("image/jpeg");

                    // Blank bitmap of the target size; DrawImage stretches the whole source into
                    // it, so the result takes the target's aspect ratio, not the source's.
                    using (var outImage = new System.Drawing.Bitmap(width, height))
                    {
                        // The source stream and bitmap are disposed before the output file is
                        // opened.
                        using (var inStream = Settings.GetReadStream(srcPath))
                        {
                            using (var inImage = new System.Drawing.Bitmap(inStream))
                            {
                                using (var graphics = System.Drawing.Graphics.FromImage(outImage))
                                {
                                    graphics.DrawImage(inImage, new System.Drawing.Rectangle(0, 0, width, height));
                                }
                            }
                        }

                        // FileMode.Create replaces any existing output.
                        using (var outStream = File.Open(outPath, FileMode.Create, FileAccess.Write))
                        {
                            outImage.Save(outStream, codec, codecParams);
                        }
                    }

                    RaiseEvent(EventType.JpGoutput, locale, Path.GetFileNameWithoutExtension(outPath), srcPath);
                    message = srcPath + " successfully output to " + outPath + ".";
                    Logger.Log(message, GetType(), LoggingLevel.Warnings);
                }
                catch (Exception e)
                {
                    // A failure here is only logged; unlike the ImageMagick path, no Error event
                    // is raised.
                    Logger.Log(e, GetType(), LoggingLevel.Errors);
                    return;
                }
            }

            // Reached only after a successful write, since every failure branch returns; logs the
            // success message set in whichever branch ran.
            Logger.Log(message, GetType(), LoggingLevel.Warnings);
        }

        /// <summary>
        /// Linear scan of the installed encoders; the first one with a matching MIME type wins, and
        /// null comes back when none matches.
        /// </summary>
        private System.Drawing.Imaging.ImageCodecInfo getEncoderInfo(string mimeType)
        {
            int j;
            System.Drawing.Imaging.ImageCodecInfo[] encoders;
            encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        /// <summary>
        /// The signature mirrors RaiseEvent's parameters.
        /// </summary>
        public delegate void ImageEventHandler(EventType e, string locale, string fileName, string srcFile, string message);
    }
}
