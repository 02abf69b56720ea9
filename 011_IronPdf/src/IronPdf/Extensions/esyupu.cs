/*
 * Opens documents from a file path or a stream, and reads a version number from a file's leading
 * bytes. The FromFile and FromStream overloads fill in a null password, null settings or a default
 * mode cast from esyylg.vnctql(0). Every FromStream overload ends in ssixws, and every FromFile
 * overload ends in the five-argument FromFile, which also calls ssixws. ReadHeaderVersion reads a
 * fixed-size header and passes it to ParseVersion. ParseVersion tries two text decodings and falls
 * back to esyylg.vnctql(0) when neither gives a version.
 */
namespace IronPdf.Extensions
{
    internal static partial class PdfLoading
    {
        internal static int ParseVersion(byte[] header)
        {
            try
            {
                // The first attempt decodes the whole header with esyuqc.oesgjk. Any exception
                // from decoding or from indexing the text is swallowed, so control moves on to the
                // ASCII attempt.
                string text = esyuqc.oesgjk.GetString(header, esyylg.vnctql(0), header.Length);
                if (text[esyylg.vnctql(0)] == esyylg.vnctql(91) || text.IndexOf(esyylf.vnctqi(594771), (System.StringComparison)esyylg.vnctql(1)) >= esyylg.vnctql(0))
                {
                    int start = text.IndexOf(esyylf.vnctqi(594776), (System.StringComparison)esyylg.vnctql(1));
                    // A marker found at index 0 is rejected by the start > 0 test. A marker too
                    // close to the end makes the indexing throw, which the empty catch absorbs.
                    if (start > esyylg.vnctql(0) && text[start + esyylg.vnctql(3)] == esyylg.vnctql(6))
                    {
                        char major = text[start + esyylg.vnctql(1)];
                        char minor = text[start + esyylg.vnctql(33)];
                        if (major >= esyylg.vnctql(99) && major < esyylg.vnctql(100)
                            && minor >= esyylg.vnctql(98) && minor <= esyylg.vnctql(107))
                        {
                            // The major and minor characters are turned into numbers by
                            // subtracting a base character. The major part is then scaled before
                            // the minor part is added.
                            return (major - esyylg.vnctql(98)) * esyylg.vnctql(16) + (minor - esyylg.vnctql(98));
                        }
                    }
                }
            }
            catch
            {
            }
            // This repeats the same checks on an ASCII decoding, giving a header the first decoder
            // failed on a second chance. An empty header throws at text[0] in both attempts and
            // ends at the fallback.
            try
            {
                string text = System.Text.Encoding.ASCII.GetString(header);
                if (text[esyylg.vnctql(0)] == esyylg.vnctql(91) || text.IndexOf(esyylf.vnctqi(594771), (System.StringComparison)esyylg.vnctql(1)) >= esyylg.vnctql(0))
                {
                    int start = text.IndexOf(esyylf.vnctqi(594776), (System.StringComparison)esyylg.vnctql(1));
                    if (start > esyylg.vnctql(0) && text[start + esyylg.vnctql(3)] == esyylg.vnctql(6))
                    {
                        char major = text[start + esyylg.vnctql(1)];
                        char minor = text[start + esyylg.vnctql(33)];
                        if (major >= esyylg.vnctql(99) && major < esyylg.vnctql(100)
                            && minor >= esyylg.vnctql(98) && minor <= esyylg.vnctql(107))
                        {
                            return (major - esyylg.vnctql(98)) * esyylg.vnctql(16) + (minor - esyylg.vnctql(98));
                        }
                    }
                }
            }
            catch
            {
            }
            return esyylg.vnctql(0);
        }

        public static esyuns FromFile(string path, bool option)
        {
            return FromFile(path, null, (esyupl)esyylg.vnctql(0), null, option);
        }

        public static esyuns FromStream(System.IO.Stream stream, bool option)
        {
            return FromStream(stream, (esyupl)esyylg.vnctql(0), option);
        }

        public static esyuns FromFile(string path, esyupl mode, bool option)
        {
            return FromFile(path, null, mode, null, option);
        }

        public static esyuns FromFile(string path, string password, bool option)
        {
            return FromFile(path, password, (esyupl)esyylg.vnctql(0), null, option);
        }

        public static esyuns FromStream(System.IO.Stream stream, esyupl mode, bool option)
        {
            return FromStream(stream, null, mode, option);
        }

        public static esyuns FromFile(string path, esyupl mode, esyups settings, bool option)
        {
            return FromFile(path, null, mode, settings, option);
        }

        public static esyuns FromFile(string path, string password, esyupl mode, bool option)
        {
            return FromFile(path, password, mode, null, option);
        }

        public static esyuns FromStream(System.IO.Stream stream, esyupl mode, esyups settings, bool option)
        {
            return ssixws(stream, null, mode, settings, option);
        }

        public static esyuns FromStream(System.IO.Stream stream, string password, esyupl mode, bool option)
        {
            return ssixws(stream, password, mode, null, option);
        }

        public static esyuns FromFile(string path, string password, esyupl mode, esyups settings, bool option)
        {
            esyuns document = null;
            System.IO.Stream stream = null;
            try
            {
                // If opening the file throws, the exception propagates to the caller and no
                // document is created.
                stream = new System.IO.FileStream(path, (System.IO.FileMode)esyylg.vnctql(5), (System.IO.FileAccess)esyylg.vnctql(2));
                document = ssixws(stream, password, mode, settings, option);
                if (document != null)
                {
                    // The absolute path is recorded only when ssixws returned a document.
                    document.epfdmj = System.IO.Path.GetFullPath(path);
                }
            }
            finally
            {
                // The finally block disposes the stream before returning, whether or not ssixws
                // threw.
                if (stream != null)
                {
                    stream.Dispose();
                }
            }

            return document;
        }

        public static int ReadHeaderVersion(string path)
        {
            System.IO.FileStream stream = null;
            try
            {
                int resolvedKind;
                // The path is first resolved through esyuyt.bxyjky; the kind it reports is not
                // used here. A resolved path that does not exist skips straight to the fallback
                // return.
                string resolvedPath = esyuyt.bxyjky(path, out resolvedKind);
                if (System.IO.File.Exists(resolvedPath))
                {
                    stream = new System.IO.FileStream(resolvedPath, (System.IO.FileMode)esyylg.vnctql(5), (System.IO.FileAccess)esyylg.vnctql(2), (System.IO.FileShare)esyylg.vnctql(5));
                    byte[] header = new byte[esyylg.vnctql(49)];
                    // Read may fill fewer bytes than requested. The unfilled tail of the freshly
                    // allocated buffer stays zero.
                    stream.Read(header, esyylg.vnctql(0), esyylg.vnctql(49));
                    return ParseVersion(header);
                }
            }
            catch
            {
            }
            finally
            {
                // Errors from Dispose are swallowed too, so this method never throws.
                try
                {
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                }
                catch
                {
                }
            }
            return esyylg.vnctql(0);
        }

        public static int ReadHeaderVersion(System.IO.Stream stream)
        {
            // The value -1 marks that Position was never read, for example when the stream threw
            // on access. In that case no rewind is attempted.
            long position = -1L;
            try
            {
                position = stream.Position;
                byte[] header = new byte[esyylg.vnctql(49)];
                stream.Read(header, esyylg.vnctql(0), esyylg.vnctql(49));
                return ParseVersion(header);
            }
            catch
            {
            }
            finally
            {
                try
                {
                    if (position != -1L)
                    {
                        // This runs before the return in the try block takes effect. The caller's
                        // stream is left at its original position after the header read.
                        stream.Position = position;
                    }
                }
                catch
                {
                }
            }
            return esyylg.vnctql(0);
        }

        /// <summary>
        /// GetVersion simply forwards to ParseVersion.
        /// </summary>
        public static int GetVersion(byte[] header)
        {
            return ParseVersion(header);
        }
    }
    /// <summary>
    /// This type adds no members of its own; each constructor forwards to the matching esyull
    /// constructor.
    /// </summary>
    internal sealed class DocumentLoadException : esyull
    {
        public DocumentLoadException()
        {
        }

        public DocumentLoadException(string message) : base(message)
        {
        }

        public DocumentLoadException(string message, System.Exception innerException) : base(message, innerException)
        {
        }
    }
}
