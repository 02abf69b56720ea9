/*
 * Opens PDF input from a file path or stream and parses an integer code from the first bytes of a
 * header. The many overloads fill in missing option, mode or settings and all end in xvkbsw for
 * paths or xvkbsx for streams. xvkbsw also records the file's absolute path on the result. The
 * header readers never throw: any failure gives the fallback from dmgoao(0).
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal static partial class xmuyrt
    {
        /// <summary>
        /// Decodes the header twice, first with xmuysb.tcdaci and then as ASCII, and returns the
        /// first value parsed. An exception in an attempt, such as indexing past the end of a short
        /// text, just moves on to the next attempt.
        /// </summary>
        internal static int xvkbsm(byte[] header)
        {
            try
            {
                string text = xmuysb.tcdaci.GetString(header, xmuzqi.dmgoao(0), header.Length);
                // The header qualifies if its first character matches, or if a marker string
                // appears anywhere in it.
                if (text[xmuzqi.dmgoao(0)] == xmuzqi.dmgoao(97) || text.IndexOf(xmuzql.dmgoay("", 59141), (StringComparison)xmuzqi.dmgoao(14)) >= xmuzqi.dmgoao(0))
                {
                    int index = text.IndexOf(xmuzql.dmgoay("", 60757), (StringComparison)xmuzqi.dmgoao(14));
                    // A second marker must sit past position zero, and a character at a fixed
                    // distance after it must match, before two characters near the marker are
                    // read.
                    if (index > xmuzqi.dmgoao(0) && text[index + xmuzqi.dmgoao(27)] == xmuzqi.dmgoao(60))
                    {
                        char first = text[index + xmuzqi.dmgoao(14)];
                        char second = text[index + xmuzqi.dmgoao(2)];
                        if (first >= xmuzqi.dmgoao(104) && first < xmuzqi.dmgoao(40) && second >= xmuzqi.dmgoao(103) && second <= xmuzqi.dmgoao(111))
                        {
                            // Both characters are taken as offsets from a common base and combined
                            // like digits: the first offset times a multiplier, plus the second
                            // offset.
                            return (first - xmuzqi.dmgoao(103)) * xmuzqi.dmgoao(15) + (second - xmuzqi.dmgoao(103));
                        }
                    }
                }
            }
            catch { }
            try
            {
                string text = Encoding.ASCII.GetString(header);
                if (text[xmuzqi.dmgoao(0)] == xmuzqi.dmgoao(97) || text.IndexOf(xmuzql.dmgoay("", 59141), (StringComparison)xmuzqi.dmgoao(14)) >= xmuzqi.dmgoao(0))
                {
                    int index = text.IndexOf(xmuzql.dmgoay("", 60757), (StringComparison)xmuzqi.dmgoao(14));
                    if (index > xmuzqi.dmgoao(0) && text[index + xmuzqi.dmgoao(27)] == xmuzqi.dmgoao(60))
                    {
                        char first = text[index + xmuzqi.dmgoao(14)];
                        char second = text[index + xmuzqi.dmgoao(2)];
                        if (first >= xmuzqi.dmgoao(104) && first < xmuzqi.dmgoao(40) && second >= xmuzqi.dmgoao(103) && second <= xmuzqi.dmgoao(111))
                        {
                            return (first - xmuzqi.dmgoao(103)) * xmuzqi.dmgoao(15) + (second - xmuzqi.dmgoao(103));
                        }
                    }
                }
            }
            catch { }
            return xmuzqi.dmgoao(0);
        }
        /// <summary>
        /// The stream is not closed here. The default mode is the value cast from dmgoao(0).
        /// </summary>
        public static xmuyph xvkbsn(string filePath, bool flag) { return xvkbsw(filePath, null, (xmuyrk)xmuzqi.dmgoao(0), null, flag); }
        public static xmuyph xvkbso(Stream stream, bool flag) { return xvkbsr(stream, (xmuyrk)xmuzqi.dmgoao(0), flag); }
        public static xmuyph xvkbsp(string filePath, xmuyrk mode, bool flag) { return xvkbsw(filePath, null, mode, null, flag); }
        public static xmuyph xvkbsq(string filePath, string option, bool flag) { return xvkbsw(filePath, option, (xmuyrk)xmuzqi.dmgoao(0), null, flag); }
        public static xmuyph xvkbsr(Stream stream, xmuyrk mode, bool flag) { return xvkbsv(stream, null, mode, flag); }
        public static xmuyph xvkbss(string filePath, xmuyrk mode, xmuyrr settings, bool flag) { return xvkbsw(filePath, null, mode, settings, flag); }
        public static xmuyph xvkbst(string filePath, string option, xmuyrk mode, bool flag) { return xvkbsw(filePath, option, mode, null, flag); }
        public static xmuyph xvkbsu(Stream stream, xmuyrk mode, xmuyrr settings, bool flag) { return xvkbsx(stream, null, mode, settings, flag); }
        public static xmuyph xvkbsv(Stream stream, string option, xmuyrk mode, bool flag) { return xvkbsx(stream, option, mode, null, flag); }
        public static xmuyph xvkbsw(string filePath, string option, xmuyrk mode, xmuyrr settings, bool flag)
        {
            xmuyph result; Stream stream = null;
            try
            {
                // The finally closes the stream even if parsing throws. Exceptions are not caught,
                // so they reach the caller.
                stream = new FileStream(filePath, (FileMode)xmuzqi.dmgoao(4), (FileAccess)xmuzqi.dmgoao(1));
                result = xvkbsx(stream, option, mode, settings, flag);
                if (result != null)
                {
                    result.xovdqt = Path.GetFullPath(filePath);
                }
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return result;
        }
        public static int xvkbsy(string filePath)
        {
            FileStream fileStream = null;
            try
            {
                int unused;
                // The path is first resolved through xmuzan.qubivm. A missing file or any error
                // returns the fallback.
                string data5 = xmuzan.qubivm(filePath, out unused);
                if (File.Exists(data5))
                {
                    fileStream = new FileStream(data5, (FileMode)xmuzqi.dmgoao(4), (FileAccess)xmuzqi.dmgoao(1), (FileShare)xmuzqi.dmgoao(4));
                    byte[] header = new byte[xmuzqi.dmgoao(62)];
                    // Read may return fewer bytes than asked for. The slots it does not fill stay
                    // zero and are parsed as they are.
                    fileStream.Read(header, xmuzqi.dmgoao(0), xmuzqi.dmgoao(62));
                    return xvkbsm(header);
                }
            }
            catch { }
            finally
            {
                try
                {
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                }
                catch { }
            }
            return xmuzqi.dmgoao(0);
        }
        public static int xvkbsz(Stream stream)
        {
            // A value of -1 means Position could not be read, for example on a non-seekable
            // stream, so the restore is skipped. Otherwise the stream is put back where it was, so
            // reading the header consumes nothing.
            long num = -1L;
            try
            {
                num = stream.Position;
                byte[] header = new byte[xmuzqi.dmgoao(62)];
                stream.Read(header, xmuzqi.dmgoao(0), xmuzqi.dmgoao(62));
                return xvkbsm(header);
            }
            catch { }
            finally
            {
                try { if (num != -1L) { stream.Position = num; } } catch { }
            }
            return xmuzqi.dmgoao(0);
        }
        public static int xvkbta(byte[] header) { return xvkbsm(header); }
    }
}
