/*
 * Reads a fixed-size header from a path, stream or byte array and derives a number from it. The
 * byte check decodes the bytes as text, first with the jydaqc.dlfwpq encoding and then as ASCII.
 * It requires a leading character or a marker string, then computes the number from two characters
 * at fixed offsets past a second marker, and any failure yields the default. The int-returning
 * stream form restores the caller's position afterwards. The jydans overloads supply a default
 * name, mode or settings and funnel into the path form, which opens the file, delegates to the
 * full stream overload and stamps the absolute path.
 */
namespace IronPdf.Extensions
{
    internal static partial class jydapu
    {
        internal static int bqbyfc(byte[] data)
        {
            // If this first attempt throws, for example on short data where a fixed offset falls
            // outside the text, the catch lets control fall through to the ASCII attempt.
            try
            {
                string text = jydaqc.dlfwpq.GetString(data, jydelg.pobmof(0), data.Length);
                int markerIndex = text.IndexOf(jydelf.pobmof(390765), (System.StringComparison)jydelg.pobmof(13));
                // The text must either start with a given character or contain a marker anywhere
                // before the second marker is examined.
                if (text[jydelg.pobmof(0)] == jydelg.pobmof(94) || text.IndexOf(jydelf.pobmof(390760), (System.StringComparison)jydelg.pobmof(13)) >= jydelg.pobmof(0))
                {
                    if (markerIndex > jydelg.pobmof(0) && text[markerIndex + jydelg.pobmof(26)] == jydelg.pobmof(99))
                    {
                        char major = text[markerIndex + jydelg.pobmof(13)], minor = text[markerIndex + jydelg.pobmof(32)];
                        // The first character's distance from a base character is scaled by a
                        // multiplier, and the second character's distance from the same base is
                        // added.
                        int level = (major - jydelg.pobmof(101)) * jydelg.pobmof(14) + (minor - jydelg.pobmof(101));
                        // Characters outside the accepted ranges give no result here, so the
                        // method goes on to the ASCII retry.
                        if (major >= jydelg.pobmof(102) && minor <= jydelg.pobmof(110) && major < jydelg.pobmof(103) && minor >= jydelg.pobmof(101))
                            return level;
                    }
                }
            }
            catch
            {
            }

            // The ASCII retry repeats the same checks, but once the marker is found with
            // out-of-range characters it returns the default at once.
            try
            {
                string asciiText = System.Text.Encoding.ASCII.GetString(data);
                if (asciiText[jydelg.pobmof(0)] == jydelg.pobmof(94) || asciiText.IndexOf(jydelf.pobmof(390760), (System.StringComparison)jydelg.pobmof(13)) >= jydelg.pobmof(0))
                {
                    int markerIndex = asciiText.IndexOf(jydelf.pobmof(390765), (System.StringComparison)jydelg.pobmof(13));
                    if (markerIndex > jydelg.pobmof(0) && asciiText[markerIndex + jydelg.pobmof(26)] == jydelg.pobmof(99))
                    {
                        char major = asciiText[markerIndex + jydelg.pobmof(13)], minor = asciiText[markerIndex + jydelg.pobmof(32)];
                        int level = (major - jydelg.pobmof(101)) * jydelg.pobmof(14) + (minor - jydelg.pobmof(101));
                        if (major >= jydelg.pobmof(102) && minor <= jydelg.pobmof(110) && major < jydelg.pobmof(103) && minor >= jydelg.pobmof(101))
                            return level;
                        return jydelg.pobmof(0);
                    }
                }
            }
            catch
            {
            }

            return jydelg.pobmof(0);
        }

        /// <summary>
        /// These convenience overloads fill a missing name, mode or settings with null or a default
        /// mode and reach the full path or stream overload.
        /// </summary>
        public static jydans bqbyfc(string path, bool flag)
        {
            return bqbyfc(path, null, (jydapl)jydelg.pobmof(0), (jydaps)null, flag);
        }

        public static jydans bqbyfc(System.IO.Stream stream, bool flag)
        {
            return bqbyfc(stream, (jydapl)jydelg.pobmof(0), flag);
        }

        public static jydans bqbyfc(string path, jydapl mode, bool flag)
        {
            return bqbyfc(path, null, mode, (jydaps)null, flag);
        }

        public static jydans bqbyfc(string path, string name, bool flag)
        {
            return bqbyfc(path, name, (jydapl)jydelg.pobmof(0), (jydaps)null, flag);
        }

        public static jydans bqbyfc(System.IO.Stream stream, jydapl mode, bool flag)
        {
            return bqbyfc(stream, null, mode, flag);
        }

        public static jydans bqbyfc(string path, jydapl mode, jydaps settings, bool flag)
        {
            return bqbyfc(path, null, mode, settings, flag);
        }

        public static jydans bqbyfc(string path, string name, jydapl mode, bool flag)
        {
            return bqbyfc(path, name, mode, (jydaps)null, flag);
        }

        public static jydans bqbyfc(System.IO.Stream stream, jydapl mode, jydaps settings, bool flag)
        {
            return bqbyfc(stream, null, mode, settings, flag);
        }

        public static jydans bqbyfc(System.IO.Stream stream, string name, jydapl mode, bool flag)
        {
            return bqbyfc(stream, name, mode, (jydaps)null, flag);
        }

        public static jydans bqbyfc(string path, string name, jydapl mode, jydaps settings, bool flag)
        {
            jydans result;
            System.IO.Stream stream = null;
            try
            {
                // The stream is disposed in the finally block even when parsing throws, so the
                // file handle is not left open.
                stream = new System.IO.FileStream(path, (System.IO.FileMode)jydelg.pobmof(3), (System.IO.FileAccess)jydelg.pobmof(1));
                result = bqbyfc(stream, name, mode, settings, flag);
                // A null result has nothing to stamp; otherwise the absolute path is recorded, so
                // a relative argument still yields a full path.
                if (result != null)
                    result.teqkdg = System.IO.Path.GetFullPath(path);
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }

            return result;
        }

        public static int bqbyfc(string path)
        {
            try
            {
                int resolvedKind;
                // The path is first resolved through jydayt.nahjhe; a missing file or any
                // exception yields the default instead of an error.
                string resolvedPath = jydayt.nahjhe(path, out resolvedKind);
                if (System.IO.File.Exists(resolvedPath))
                {
                    using (System.IO.FileStream stream = new System.IO.FileStream(resolvedPath, (System.IO.FileMode)jydelg.pobmof(3), (System.IO.FileAccess)jydelg.pobmof(1), (System.IO.FileShare)jydelg.pobmof(3)))
                    {
                        byte[] header = new byte[jydelg.pobmof(53)];
                        // A single Read may fill fewer bytes than requested; the unfilled entries
                        // stay zero, so the check sees zero characters there.
                        stream.Read(header, jydelg.pobmof(0), jydelg.pobmof(53));
                        return bqbyfc(header);
                    }
                }
            }
            catch
            {
            }

            return jydelg.pobmof(0);
        }

        public static int bqbyfc(System.IO.Stream stream)
        {
            // -1 means the position was never captured, for example when reading Position throws,
            // so the finally block skips seeking.
            long position = -1L;
            try
            {
                position = stream.Position;
                byte[] header = new byte[jydelg.pobmof(53)];
                stream.Read(header, jydelg.pobmof(0), jydelg.pobmof(53));
                return bqbyfc(header);
            }
            catch
            {
            }
            finally
            {
                try
                {
                    // Restoring the position lets the caller keep reading from where it was, and a
                    // failure to seek is swallowed.
                    if (-1L != position)
                        stream.Position = position;
                }
                catch
                {
                }
            }

            return jydelg.pobmof(0);
        }

        /// <summary>
        /// This is an alias that forwards to the byte-array header check.
        /// </summary>
        public static int bqbyfd(byte[] data)
        {
            return bqbyfc(data);
        }
    }
}
