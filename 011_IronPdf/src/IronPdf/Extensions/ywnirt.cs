using System;
using System.Text;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>Opens documents and reads their format version.</summary>
    internal static partial class ywnirt
    {
        /// <summary>Derives the format version from the header bytes, or 0 when none is found.</summary>
        /// <param name="header">Array of bytes.</param>
        internal static int dyhdsw(byte[] header)
        {
            try
            {
                string data = ywnisb.hnkgvw.GetString(header, ywnjqh.llstbb(0), header.Length);
                if (data[ywnjqh.llstbb(0)] == ywnjqh.llstbb(92) || data.IndexOf(ywnjqk.llstbl("", 61289), StringComparison.Ordinal) >= ywnjqh.llstbb(0))
                {
                    int index = data.IndexOf(ywnjqk.llstbl("", 58577), StringComparison.Ordinal);
                    if (index > ywnjqh.llstbb(0) && data[index + ywnjqh.llstbb(29)] == ywnjqh.llstbb(3))
                    {
                        char first = data[index + ywnjqh.llstbb(2)];
                        char second = data[index + ywnjqh.llstbb(5)];
                        if (first >= ywnjqh.llstbb(99) && first < ywnjqh.llstbb(100) && second >= ywnjqh.llstbb(98) && second <= ywnjqh.llstbb(107))
                        {
                            return (first - ywnjqh.llstbb(98)) * ywnjqh.llstbb(17) + (second - ywnjqh.llstbb(98));
                        }
                    }
                }
            }
            catch { }
            try
            {
                string data = System.Text.Encoding.ASCII.GetString(header);
                if (data[ywnjqh.llstbb(0)] == ywnjqh.llstbb(92) || data.IndexOf(ywnjqk.llstbl("", 61289), StringComparison.Ordinal) >= ywnjqh.llstbb(0))
                {
                    int index = data.IndexOf(ywnjqk.llstbl("", 58577), StringComparison.Ordinal);
                    if (index > ywnjqh.llstbb(0) && data[index + ywnjqh.llstbb(29)] == ywnjqh.llstbb(3))
                    {
                        char first = data[index + ywnjqh.llstbb(2)];
                        char second = data[index + ywnjqh.llstbb(5)];
                        if (first >= ywnjqh.llstbb(99) && first < ywnjqh.llstbb(100) && second >= ywnjqh.llstbb(98) && second <= ywnjqh.llstbb(107))
                        {
                            return (first - ywnjqh.llstbb(98)) * ywnjqh.llstbb(17) + (second - ywnjqh.llstbb(98));
                        }
                    }
                }
            }
            catch
            {
            }
            return ywnjqh.llstbb(0);
        }

        /// <summary>Opens a document from a file path.</summary>
        public static ywniph dyhdsx(string path, bool flag) => dyhdtg(path, default, default, default, flag);

        /// <summary>Opens a document from a stream.</summary>
        public static ywniph dyhdsy(Stream stream, bool flag) => dyhdtb(stream, default, flag);

        /// <summary>Opens a document from a file path with the given option.</summary>
        public static ywniph dyhdsz(string path, ywnirk option, bool flag) => dyhdtg(path, default, option, default, flag);

        /// <summary>Opens a document from a file path with the given text argument.</summary>
        public static ywniph dyhdta(string path, string text, bool flag) => dyhdtg(path, text, default, default, flag);

        /// <summary>Opens a document from a stream with the given option.</summary>
        public static ywniph dyhdtb(Stream stream, ywnirk option, bool flag) => dyhdtf(stream, default, option, flag);

        /// <summary>Opens a document from a file path with the given option and settings.</summary>
        public static ywniph dyhdtc(string path, ywnirk option, ywnirr settings, bool flag) => dyhdtg(path, default, option, settings, flag);

        /// <summary>Opens a document from a file path with the given text argument and option.</summary>
        public static ywniph dyhdtd(string path, string text, ywnirk option, bool flag) => dyhdtg(path, text, option, default, flag);

        /// <summary>Opens a document from a stream with the given option and settings.</summary>
        public static ywniph dyhdte(Stream stream, ywnirk option, ywnirr settings, bool flag) => dyhdth(stream, default, option, settings, flag);

        /// <summary>Opens a document from a stream with the given text argument and option.</summary>
        public static ywniph dyhdtf(Stream stream, string text, ywnirk option, bool flag) => dyhdth(stream, text, option, default, flag);

        /// <summary>Opens a document from a file path and records its full path.</summary>
        public static ywniph dyhdtg(string path, string text, ywnirk option, ywnirr settings, bool flag)
        {
            ywniph document;
            Stream stream = default;
            try
            {
                stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                document = dyhdth(stream, text, option, settings, flag);
                if (document != null)
                {
                    document.vrjxlg = Path.GetFullPath(path);
                }
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return document;
        }

        /// <summary>Reads the format version of the file resolved from the given name, or 0.</summary>
        public static int dyhdti(string name)
        {
            FileStream stream = default;
            try
            {
                int resolved;
                var file = ywnjan.gqsfwm(name, out resolved);
                if (System.IO.File.Exists(file))
                {
                    stream = new FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                    byte[] buffer = new byte[ywnjqh.llstbb(52)];
                    stream.Read(buffer, ywnjqh.llstbb(0), ywnjqh.llstbb(52));
                    return dyhdsw(buffer);
                }
            }
            catch { }
            finally
            {
                try
                {
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
                catch { }
            }
            return ywnjqh.llstbb(0);
        }

        /// <summary>Reads the format version from the stream and restores its position, or returns 0.</summary>
        public static int dyhdtj(Stream stream)
        {
            byte[] buffer = default;
            long position = -1L;
            try
            {
                position = stream.Position;
                buffer = new byte[ywnjqh.llstbb(52)];
                stream.Read(buffer, ywnjqh.llstbb(0), ywnjqh.llstbb(52));
                return dyhdsw(buffer);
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
                        stream.Position = position;
                    }
                }
                catch { }
            }
            return ywnjqh.llstbb(0);
        }

        /// <summary>Derives the format version from the header bytes.</summary>
        public static int dyhdtk(byte[] header) => dyhdsw(header);
    }
}
