/*
 * Produces one output audio file from a source file and reports each outcome through AudioEvent
 * and the log. In player mode Export may swap the source between a Compressed .mp3 and a
 * FinalOutput .wav. It then tries to recover a missing en-US or es-US source by moving a
 * differently named file from Settings.AudioPath. It skips the work when an existing output is at
 * least as new as the source. Otherwise it copies the file (creator mode) or runs ffmpeg to
 * re-encode it, raising an event for the result.
 */
using System;
using System.Diagnostics;
using System.IO;
using Alchemy.Logging;

namespace DorveNex
{
    public class Audio
    {
        /// <summary>
        /// Refreshed from Settings.FfmpegPath on every Export call, so a changed setting applies to
        /// the next export.
        /// </summary>
        private string _ffmpegPath;

        /// <summary>
        /// Used only to rebuild the recovery file name for a missing source, by inserting a
        /// language letter after the course code.
        /// </summary>
        private readonly string _courseCode;

        public Audio(string courseCode)
        {
            _courseCode = courseCode;
        }

        public event AudioEventHandler AudioEvent;

        /// <summary>
        /// Calls the handlers only when any are attached; message defaults to the literal text
        /// "null", not a null reference.
        /// </summary>
        private void RaiseEvent(EventType e, string locale, string fileName, string srcFile, string message = "null")
        {
            if (AudioEvent != null) AudioEvent(e, locale, fileName, srcFile, message);
        }

        /// <summary>
        /// procType "creator" copies the file and any other value runs ffmpeg. procLevel "Copy"
        /// picks the direction of the player path swap and enables the es-US recovery. Errors from
        /// copying or encoding are raised as Error events and logged instead of being rethrown.
        /// </summary>
        public void Export(string srcPath, string outPath, string locale, bool overwrite = false, string procType = "creator", string procLevel = "Process")
        {
            var copy = procLevel == "Copy";

            var outFile = Path.GetFileName(outPath);
            // In player mode the source is redirected: with Copy, "x/FinalOutput/a.wav" becomes
            // "x/Compressed/a.mp3", and any other level does the reverse. Replace acts on every
            // match anywhere in the path string.
            if (procType == "player")
            {
                if (copy)
                {
                    srcPath = srcPath.Replace("FinalOutput", "Compressed");
                    srcPath = srcPath.Replace(".wav", ".mp3");
                }
                else
                {
                    srcPath = srcPath.Replace("Compressed", "FinalOutput");
                    srcPath = srcPath.Replace(".mp3", ".wav");
                }
            }

            var msg = "Audio sucessfully output";
            var ext = Path.GetExtension(srcPath);
            _ffmpegPath = Settings.FfmpegPath;

            // Execution does not return here, so the existence check below still runs on the same
            // path.
            if (srcPath == "null" || srcPath == "")
            {
                RaiseEvent(EventType.NoSource, locale, outFile, srcPath);
                msg = "No source file was specified for " + Path.GetFileName(outPath) + ".";
            }

            // Recovery example with course code "ABC" and source "ABC_01_en-US.mp3": the first
            // Replace gives "ABC_E_01_en-US.mp3" and the second gives "ABC_E_01.mp3". That name is
            // appended to Settings.AudioPath with no separator, so the setting must end with one.
            // A match is moved to the expected source location.
            if (!File.Exists(srcPath))
            {
                var missingLanguage = true;
                if (srcPath.Contains("en-US") && Settings.CopyMedia)
                {
                    var language = Path.GetFileName(srcPath);
                    language = language.Replace(_courseCode, _courseCode + "_E");
                    language = language.Replace("_en-US", "");
                    language = Settings.AudioPath + language;
                    language = language.Trim();

                    if (File.Exists(language))
                    {
                        // A move, not a copy: the file leaves Settings.AudioPath, so later runs
                        // find it at srcPath.
                        File.Move(language, srcPath);
                        missingLanguage = false;
                    }
                }
                // The es-US lookup runs only at procLevel "Copy" and uses "_S" in place of "_E".
                if (srcPath.Contains("es-US") & copy)
                {
                    var language = Path.GetFileName(srcPath);
                    language = language.Replace(_courseCode, _courseCode + "_S");
                    language = language.Replace("_es-US", "");
                    language = Settings.AudioPath + language;
                    language = language.Trim();

                    if (File.Exists(language))
                    {
                        File.Move(language, srcPath);
                        missingLanguage = false;
                    }
                }
                // Neither lookup found a file, so nothing is written for this output.
                if (missingLanguage)
                {
                    RaiseEvent(EventType.FileNotFound, locale, outFile, srcPath);
                    msg = srcPath + " not found.";
                    Logger.Log(msg, GetType(), LoggingLevel.Debug);
                    return;
                }
            }

            // Without overwrite, an existing output is kept when the source creation time is
            // earlier than or equal to the output's. A newer source counts as changed and the
            // export continues. The copy branch below calls Settings.SetCreationTime(srcPath,
            // outPath) after copying.
            if (File.Exists(outPath) & !overwrite)
            {
                var fileCreationTime = Settings.GetCreationTime(srcPath);
                var mp3CreationTime = Settings.GetCreationTime(outPath);
                if (DateTime.Compare(fileCreationTime, mp3CreationTime) <= 0)
                {
                    RaiseEvent(EventType.FileNotChanged, locale, outFile, srcPath);
                    msg = "Source " + srcPath + " for " + outPath + " is unchanged.";
                    Logger.Log(msg, GetType(), LoggingLevel.Debug);
                    return;
                }
            }

            if (procType == "creator")
            {
                try
                {
                    // File.Copy without an overwrite flag throws when the target exists, hence the
                    // delete first.
                    if (File.Exists(outPath)) File.Delete(outPath);
                    File.Copy(srcPath, outPath);
                    Settings.SetCreationTime(srcPath, outPath);
                    RaiseEvent(EventType.Mp3Copied, locale, outFile, srcPath);
                    msg = srcPath + " successfully copied to " + outPath + ".";
                }
                catch (Exception ex)
                {
                    RaiseEvent(EventType.Error, locale, outFile, srcPath, ex.Message);
                    Logger.Log(ex, GetType());
                }
            }
            else
            {
                // Raised before ffmpeg starts so listeners can show work in progress.
                RaiseEvent(EventType.Process, locale, outFile, srcPath);
                try
                {
                    // ffmpeg options: -y overwrites without asking, -b:a 48k sets 48 kbit/s, -ar
                    // 44.1k sets 44.1 kHz and -ac 1 makes mono. The output format follows
                    // outPath's extension, and the paths are quoted so spaces survive.
                    var procCall = " -y -i \"" + srcPath + "\" -b:a 48k -ar 44.1k -ac 1 \"" + outPath + "\"";
                    var process = new Process
                    {
                        StartInfo =
                        {
                            WindowStyle = ProcessWindowStyle.Hidden,
                            FileName = _ffmpegPath,
                            UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true, CreateNoWindow = true,
                            Arguments = procCall
                        }
                    };
                    process.Start();
                    // Standard error is read to the end before WaitForExit so ffmpeg cannot block
                    // on a full redirected pipe; its whole log is kept at Debug level.
                    Logger.Log(process.StandardError.ReadToEnd(), GetType(), LoggingLevel.Debug);
                    process.WaitForExit();
                    // The exit code is read before Close releases the process.
                    var exitCode = process.ExitCode;
                    process.Close();
                    // A nonzero exit becomes an Error event carrying the code; zero becomes
                    // Mp3Output.
                    if (exitCode != 0)
                    {
                        msg = "FFmpeg exited with code " + exitCode + " for " + srcPath + ".";
                        RaiseEvent(EventType.Error, locale, outFile, srcPath, msg);
                    }
                    else
                    {
                        RaiseEvent(EventType.Mp3Output, locale, outFile, srcPath);
                        msg = srcPath + " sucessfully output to " + outPath + ".";
                    }
                }
                catch (Exception ex)
                {
                    RaiseEvent(EventType.Error, locale, outFile, srcPath, ex.Message);
                    Logger.Log(ex, GetType());
                }
            }
            Logger.Log(msg, GetType(), LoggingLevel.Debug);
        }

        /// <summary>
        /// Cancelled is not raised anywhere in this class.
        /// </summary>
        public enum EventType
        {
            NoSource,
            FileNotFound,
            FileNotChanged,
            Mp3Copied,
            Error,
            Mp3Output,
            Cancelled,
            Process
        }

        public delegate void AudioEventHandler(EventType e, string locale, string fileName, string srcFile, string message);
    }

}
