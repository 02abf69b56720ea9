/*
 * Reads a short header from a path, stream or byte array and derives a small number from text
 * markers in it, returning 0 when no marker matches or anything throws. The path and stream forms
 * read the first 54 bytes and pass them to the byte-array method. The Resolve overloads fill in
 * null or None defaults and funnel into the four-argument forms.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal static partial class MediaTypeNameResolver
    {
        #region internal methods

        /// <summary>
        /// Tries the bytes as UTF-8 text first and then as ASCII text, with the same checks both
        /// times. An exception in either attempt, such as an index past the end of a short buffer,
        /// just moves on to the next step, so 0 means no match.
        /// </summary>
        internal static int ResolveWmv(byte[] data)
        {
            try
            {
                var header = Encoding.UTF8.GetString(data);
                if (header[0] == '0' || header.IndexOf("WVF", StringComparison.Ordinal) >= 0)
                {
                    var needleRef = header.IndexOf("EEEA", StringComparison.Ordinal);
                    // The marker must not start at index 0, and the character 26 places after it
                    // must be 'H'. Offsets up to 32 past the marker must exist, so in a
                    // 54-character header the marker can start no later than index 21.
                    if (needleRef > 0 && header[needleRef + 26] == 'H')
                    {
                        var height = header[needleRef + 13];
                        var width = header[needleRef + 32];
                        // Only 'f' passes the first test, so the tens digit is always 1. Widths
                        // 'e' to 'n' give 0 to 9, so results run from 10 to 19; for example 'f'
                        // and 'h' give 10 + 3 = 13.
                        if (height >= 'f' && height < 'g' && width >= 'e' && width <= 'n')
                        {
                            var returni = (height - 'e') * 10 + (width - 'e');
                            return returni;
                        }
                    }
                }
            }
            catch
            {
            }
            // ASCII decoding keeps one character per byte, so the offsets match byte positions
            // even when UTF-8 decoding merged or replaced bytes and shifted them.
            try
            {
                var header = Encoding.ASCII.GetString(data);
                if (header[0] == '0' || header.IndexOf("WVF", StringComparison.Ordinal) >= 0)
                {
                    var needle = header.IndexOf("EEEA", StringComparison.Ordinal);
                    if (needle > 0 && header[needle + 26] == 'H')
                    {
                        var height = header[needle + 13];
                        var width = header[needle + 32];
                        if (height >= 'f' && height < 'g' && width >= 'e' && width <= 'n')
                            return (height - 101) * 10 + (width - 101);
                    }
                }
            }
            catch
            {
            }
            return 0;
        }
        #endregion
        #region public methods
        public static MediaInfo Resolve(string path)
        {
            return Resolve(path, null, MediaInfoOptions.None, null);
        }

        public static MediaInfo Resolve(Stream file)
        {
            return Resolve(file, MediaInfoOptions.None);
        }

        public static MediaInfo Resolve(string path, MediaInfoOptions options)
        {
            return Resolve(path, null, options, null);
        }

        public static MediaInfo Resolve(string path, string format)
        {
            return Resolve(path, format, MediaInfoOptions.None, null);
        }

        public static MediaInfo Resolve(Stream file, MediaInfoOptions options)
        {
            return Resolve(file, null, options);
        }

        public static MediaInfo Resolve(string path, MediaInfoOptions options, MediaInfoSettings settings)
        {
            return Resolve(path, null, options, settings);
        }

        public static MediaInfo Resolve(string path, string format, MediaInfoOptions options)
        {
            return Resolve(path, format, options, null);
        }

        public static MediaInfo Resolve(Stream file, MediaInfoOptions options, MediaInfoSettings settings)
        {
            return Resolve(file, null, options, settings);
        }

        public static MediaInfo Resolve(Stream file, string format, MediaInfoOptions options)
        {
            return Resolve(file, format, options, null);
        }

        public static MediaInfo Resolve(string path, string format, MediaInfoOptions options, MediaInfoSettings settings)
        {
            MediaInfo info;
            // The stream is disposed before returning, and FullPath is set only on a non-null
            // result.
            using (Stream file = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                info = Resolve(file, format, options, settings);
                if (info != null)
                    info.FullPath = Path.GetFullPath(path);
            }
            return info;
        }

        public static int ResolveWmv(string path)
        {
            try
            {
                int length;
                // The length output is not used, and a missing file or any exception yields 0.
                var finalPath = FilePathResolver.GetFullPath(path, out length);
                if (File.Exists(finalPath))
                {
                    using (var file = new FileStream(finalPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // Read may fill fewer than 54 bytes, and any unread entries stay zero.
                        byte[] image = new byte[54];
                        file.Read(image, 0, 54);
                        return ResolveWmv(image);
                    }
                }
            }
            catch
            {
            }
            return 0;
        }

        public static int ResolveWmv(Stream file)
        {
            // -1 marks that the position was never captured, for example when the stream cannot
            // report it, so the finally block skips restoring it.
            long position = -1;
            try
            {
                position = file.Position;
                byte[] image = new byte[54];
                file.Read(image, 0, 54);
                return ResolveWmv(image);
            }
            catch
            {
                return 0;
            }
            finally
            {
                // Restoring the saved position leaves the caller's stream where it was. An
                // exception from a stream that cannot seek is swallowed here.
                try
                {
                    if (position != -1)
                        file.Position = position;
                }
                catch
                {
                }
            }
        }

        public static int ResolveWmvHeader(byte[] data)
        {
            return ResolveWmv(data);
        }
        #endregion public methods
    }
}
