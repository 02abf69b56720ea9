/*
 * Reads a version number from a file header and opens documents through a set of overloads.
 * wxfacq.anmmnp decodes up to 52 header bytes, first with the encoding in wxfacy.ehfpoh and then
 * with ASCII, returning 0 if neither matches. anmmob and anmmoc supply those bytes from a path or
 * stream. The open overloads fill in null or default arguments and pass to anmmnz for paths or
 * anmmoa for streams.
 */
using System;
using System.Text;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal static class wxfacn
    {
        /// <summary>
        /// Multiplies the running value by 19 and adds each byte, wrapping on overflow; bytes {1,2}
        /// give 0*19+1=1, then 1*19+2=21. A count of zero returns 0, and a range past the array's
        /// end throws.
        /// </summary>
        public static uint pofdml(byte[] data, int offset, int count)
        { uint hash = (uint)0; { for (int i = 0; i < count; i++) { hash = unchecked((uint)(hash * 19)); hash = hash + unchecked(data[offset + i]); } }
            return hash; }
        /// <summary>
        /// Needs at least seven elements, and adds only indexes 0, 1 and 6.
        /// </summary>
        public static int pofdmm(int[] values)
        { return values[0] + values[1] + values[6]; }
    }

    internal sealed class wxfacp
    { public bool hrhfup = false; public string hrhfuq;
    }

    internal static partial class wxfacq
    {
        internal static int anmmnp(byte[] header)
        {
            #region Default encoding
            // Every failure here, such as an empty header making text[0] throw, is swallowed so
            // that the ASCII attempt still runs.
            try
            {
                var text = wxfacy.ehfpoh.GetString(header, 0, header.Length);
                if (text[0] == 92 || text.IndexOf("EA-v", StringComparison.InvariantCulture) >= 0)
                {
                    var marker = text.IndexOf(">>", StringComparison.InvariantCulture);
                    // When the text is too short for marker+29, the index throws and the catch
                    // ends this attempt.
                    if (marker > 0 && text[marker + 29] == (char)3)
                    {
                        var major = text[marker + 2];
                        var minor = text[marker + 5];
                        // The major test passes only for 99, so results run from 17 to 26; minor
                        // 100 gives (99-98)*17+(100-98)=19.
                        if (major >= (char)99 && major < (char)100 && minor >= (char)98 && minor <= (char)107)
                            return (major - 98) * 17 + (minor - 98);
                    }
                }
            }
            catch { }
            #endregion
            #region ASCII encoding
            // Repeats the check on an ASCII decoding of the whole array, in case the first
            // encoding produced different characters.
            try
            {
                var text = System.Text.Encoding.ASCII.GetString(header);
                if (text[0] == 92 || text.IndexOf("EA-v", StringComparison.InvariantCulture) >= 0)
                {
                    var marker = text.IndexOf(">>", StringComparison.InvariantCulture);
                    if (marker > 0 && text[marker + 29] == (char)3)
                    {
                        var major = text[marker + 2]; var minor = text[marker + 5];
                        if (major >= (char)99 && major < (char)100 && minor >= (char)98 && minor <= (char)107)
                            return (major - 98) * 17 + (minor - 98);
                    }
                }
            }
            catch { }
            #endregion
            return 0;
        }
        /// <summary>
        /// Each overload below supplies null for any password or options it lacks and
        /// default(wxfach) for a missing mode.
        /// </summary>
        public static wxfaae anmmnq(string path, bool flag)
        { return anmmnz(path, null, default(wxfach), null, flag); }

        public static wxfaae anmmnr(System.IO.Stream stream, bool flag)
        { return anmmnu(stream, default(wxfach), flag); }
        public static wxfaae anmmns(string path, wxfach mode, bool flag)
        { return anmmnz(path, null, mode, null, flag); }
        public static wxfaae anmmnt(string path, string password, bool flag)
        { return anmmnz(path, password, default(wxfach), null, flag); }
        public static wxfaae anmmnu(System.IO.Stream stream, wxfach mode, bool flag)
        { return anmmny(stream, null, mode, flag); }
        public static wxfaae anmmnv(string path, wxfach mode, wxfaco options, bool flag)
        { return anmmnz(path, null, mode, options, flag); }
        public static wxfaae anmmnw(string path, string password, wxfach mode, bool flag)
        { return anmmnz(path, password, mode, null, flag); }
        public static wxfaae anmmnx(System.IO.Stream stream, wxfach mode, wxfaco options, bool flag)
        { return anmmoa(stream, null, mode, options, flag); }
        public static wxfaae anmmny(System.IO.Stream stream, string password, wxfach mode, bool flag)
        { return anmmoa(stream, password, mode, null, flag); }
        public static wxfaae anmmnz(string path, string password, wxfach mode, wxfaco options, bool flag)
        {
            // Opens the file read-only and closes it in finally, even when anmmoa throws; its
            // exceptions still reach the caller. Only a non-null result gets mwybjl set to the
            // absolute path.
            wxfaae document = null; System.IO.Stream stream = null; try { stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read); document = anmmoa(stream, password, mode, options, flag); if (document != null) { document.mwybjl = System.IO.Path.GetFullPath(path); } } finally { if (stream != null) { stream.Close(); } }
            return document;
        }
        public static int anmmob(string path)
        {
            // Shares ReadWrite and Delete so files held by other handles can still be probed. A
            // missing file or any exception gives 0, and a short read leaves the remaining header
            // bytes zero.
            int ignored = 0; System.IO.FileStream stream = null; byte[] header = null; int version = 0; try { string resolved = wxfalk.tgdglo(path, out ignored); if (System.IO.File.Exists(resolved)) { stream = new System.IO.FileStream(resolved, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite | System.IO.FileShare.Delete); header = new byte[52]; stream.Read(header, 0, 52); version = anmmnp(header); } } catch { } finally { try { if (stream != null) { stream.Close(); } } catch { } }
            return version;
        }
        public static int anmmoc(System.IO.Stream stream)
        {
            // Restores the original position so the caller's stream is unchanged. If reading
            // Position throws, position stays -1, nothing is restored and 0 is returned.
            byte[] header = null; int version = 0; long position = -1; try { position = stream.Position; header = new byte[52]; stream.Read(header, 0, 52); version = anmmnp(header); } catch { } finally { try { if (position != -1) { stream.Position = position; } } catch { } }
            return version;
        }
        public static int anmmod(byte[] header)
        { return anmmnp(header); }
    }

    /// <summary>
    /// Exception type deriving from wxezya, with constructors for no message, a message, or a
    /// message plus inner exception.
    /// </summary>
    internal sealed class wxfacr : wxezya
    {
        public wxfacr() { }
        public wxfacr(string message) : base(message) { }
        public wxfacr(string message, System.Exception innerException)
            : base(message, innerException)
        { }
    }
}
