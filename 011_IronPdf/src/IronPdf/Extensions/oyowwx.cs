/*
 * Two static classes. ofowwx turns a byte range into characters looked up in a string table,
 * either streamed in chunks to an ofowwa writer or returned as one string; both paths go through
 * WriteHex. ofowwy holds string helpers: trimming and splitting on the shared grfkno character
 * set, parsing a trimmed address into a Uri, and rewriting selected characters through a
 * StringBuilder created only on demand. It also scans text against the flag table in grfknn and
 * builds ArgumentException or ofowul errors through a chain of dweyvf overloads.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class ofowwx
    {
        private const string HexDigits = "0123456789ABCDEF";
        private const int MaxBufferLength = 128;

        /// <summary>
        /// Checks the range, then converts it piece by piece into one reused buffer and hands each
        /// piece's characters to writer.uvdbxm. Pieces are at most ofoxdg.ryfcoj(61) bytes, and the
        /// buffer length is capped by ofoxdg.ryfcoj(64), so a single allocation serves any count. A
        /// count of zero passes the checks, allocates an empty buffer and writes nothing.
        /// </summary>
        internal static void ojjehr(byte[] bytes, int offset, int count, ofowwa writer)
        {
            if (bytes == null)
                throw new ArgumentNullException(ofoxdf.ryfcoj(510933));

            if (offset < ofoxdg.ryfcoj(0))
                throw new ArgumentOutOfRangeException(ofoxdf.ryfcoj(510766));

            if (count < ofoxdg.ryfcoj(0))
                throw new ArgumentOutOfRangeException(ofoxdf.ryfcoj(510760));

            // The check is written as count > Length - offset rather than offset + count > Length
            // so that a large offset and count cannot overflow int; offset is already known to be
            // non-negative here.
            if (count > bytes.Length - offset)
                throw new ArgumentOutOfRangeException(ofoxdf.ryfcoj(510760));

            char[] buffer = new char[Math.Min(count * ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(64))];
            int end = offset + count;

            while (offset < end)
            {
                // Taking the minimum with the remaining count keeps the last piece short. This
                // works because count is reduced by the same amount that offset advances.
                int chunk = Math.Min(count, ofoxdg.ryfcoj(61));
                int written = WriteHex(bytes, offset, chunk, buffer);
                writer.uvdbxm(buffer, ofoxdg.ryfcoj(0), written);
                offset += chunk;
                count -= chunk;
            }
        }

        /// <summary>
        /// Runs the same range checks as the writer overload, but sizes one buffer from the whole
        /// count. It returns only the characters WriteHex actually filled.
        /// </summary>
        internal static string ojjehr(byte[] bytes, int offset, int count)
        {
            if (bytes == null)
                throw new ArgumentNullException(ofoxdf.ryfcoj(510754));

            if (offset < ofoxdg.ryfcoj(0))
                throw new ArgumentOutOfRangeException(ofoxdf.ryfcoj(510778));

            if (count < ofoxdg.ryfcoj(0))
                throw new ArgumentOutOfRangeException(ofoxdf.ryfcoj(510769));

            if (count > bytes.Length - offset)
                throw new ArgumentOutOfRangeException(ofoxdf.ryfcoj(510769));

            char[] buffer = new char[ofoxdg.ryfcoj(7) * count];
            int written = WriteHex(bytes, offset, count, buffer);
            return new string(buffer, ofoxdg.ryfcoj(0), written);
        }

        /// <summary>
        /// For each of count bytes starting at offset, emits characters from the table string
        /// ofoxdf.ryfcoj(510731): the first indexed by the byte shifted right, the second by the
        /// byte masked. Position is checked after every character, so writing stops as soon as
        /// destination is full. The return is the number of characters written, since start stays
        /// at its initial value.
        /// </summary>
        private static int WriteHex(byte[] bytes, int offset, int count, char[] destination)
        {
            int position = ofoxdg.ryfcoj(0);
            int start = ofoxdg.ryfcoj(0);
            int capacity = destination.Length;

            for (int i = ofoxdg.ryfcoj(0); i < count; i += ofoxdg.ryfcoj(1))
            {
                byte value = bytes[offset];
                offset += ofoxdg.ryfcoj(1);

                destination[position] = ofoxdf.ryfcoj(510731)[value >> ofoxdg.ryfcoj(8)];
                position += ofoxdg.ryfcoj(1);
                if (position == capacity)
                    break;

                destination[position] = ofoxdf.ryfcoj(510731)[value & ofoxdg.ryfcoj(46)];
                position += ofoxdg.ryfcoj(1);
                if (position == capacity)
                    break;
            }

            return position - start;
        }
    }

    internal static partial class ofowwy
    {
        /// <summary>
        /// Supplies the coomtj flag table that ayaj indexes by character.
        /// </summary>
        private static ofowxa grfknn;

        /// <summary>
        /// This is the character set that dweyvf(string), ayah, dweyvh and dweyvi trim or split on.
        /// </summary>
        private static readonly char[] grfkno;

        public static string dweyvf(string text)
        {
            return text.Trim(grfkno);
        }

        public static string[] ayah(string text)
        {
            return text.Split(grfkno, (StringSplitOptions)ofoxdg.ryfcoj(1));
        }

        /// <summary>
        /// Null or empty input skips the trim and substring checks and goes straight to
        /// Uri.TryCreate, which fails for null and so raises the same FormatException. A non-empty
        /// address is trimmed first, then rejected if it trims to nothing or contains
        /// ofoxdf.ryfcoj(510746).
        /// </summary>
        public static Uri ayai(string address)
        {
            if (!string.IsNullOrEmpty(address))
            {
                address = dweyvf(address);

                if (address.Length == 0 ||
                    address.IndexOf(ofoxdf.ryfcoj(510746), (StringComparison)ofoxdg.ryfcoj(8)) != -1)
                    throw new FormatException(ofowwr.cadmeo(ofowwr.yovymu, address, ofoxdf.ryfcoj(510743)));
            }

            if (!Uri.TryCreate(address, (UriKind)ofoxdg.ryfcoj(0), out Uri uri))
                throw new FormatException(ofowwr.cadmeo(ofowwr.yovymu, address, ofoxdf.ryfcoj(510743)));

            return uri;
        }

        /// <summary>
        /// Copies text in unchanged runs, stopping at each character below ofoxdg.ryfcoj(36) or
        /// equal to ofoxdg.ryfcoj(45). There it flushes the pending run and appends a replacement
        /// chosen by the character's offset from ofoxdg.ryfcoj(29): cases 0, 1 and 4 append fixed
        /// strings, cases 2 and 3 keep the character, and any other value falls to the final if.
        /// Text with no such character returns as the same instance, because the builder is never
        /// created.
        /// </summary>
        public static string dweyvg(string text)
        {
            StringBuilder stringBuilder = null;
            int start = ofoxdg.ryfcoj(0);
            int i = ofoxdg.ryfcoj(0);

            for (; i < text.Length; i += ofoxdg.ryfcoj(1))
            {
                char c = text[i];
                if (c >= ofoxdg.ryfcoj(36) && c != ofoxdg.ryfcoj(45))
                    continue;

                if (stringBuilder == null)
                    stringBuilder = new StringBuilder(text.Length + ofoxdg.ryfcoj(8));

                if (i - start > ofoxdg.ryfcoj(0))
                    stringBuilder.Append(text, start, i - start);

                // Moving start past the handled character means the next flushed run begins right
                // after it.
                start = i + ofoxdg.ryfcoj(1);

                switch (c - ofoxdg.ryfcoj(29))
                {
                    case 0:
                        stringBuilder.Append(ofoxdf.ryfcoj(510826));
                        continue;
                    case 1:
                        stringBuilder.Append(ofoxdf.ryfcoj(510829));
                        continue;
                    case 2:
                    case 3:
                        stringBuilder.Append(c);
                        continue;
                    case 4:
                        stringBuilder.Append(ofoxdf.ryfcoj(510736));
                        continue;
                }

                if (c == ofoxdg.ryfcoj(45))
                    stringBuilder.Append(ofoxdf.ryfcoj(510739));
                else
                    stringBuilder.Append(c);
            }

            if (stringBuilder == null)
                return text;

            // Flushes the tail that follows the last handled character.
            if (i - start > ofoxdg.ryfcoj(0))
                stringBuilder.Append(text, start, i - start);

            return stringBuilder.ToString();
        }

        public static Exception dweyvf(char first, char second)
        {
            return dweyvf(first, second, ofoxdg.ryfcoj(0));
        }

        private static Exception dweyvf(char first, char second, int kind)
        {
            return dweyvf(first, second, kind, ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0));
        }

        /// <summary>
        /// This is where the chain of Exception-returning dweyvf overloads ends. Kind 0 yields an
        /// ArgumentException; any other kind yields an ofowul carrying line and position.
        /// </summary>
        private static Exception dweyvf(string format, string[] args, int kind, int line, int position)
        {
            if (kind == 0)
                return new ArgumentException(ofowwr.cadmeo(format, args));

            return new ofowul(ofowwr.cadmeo(format, args), null, line, position);
        }

        private static Exception dweyvf(string format, string arg, int kind, int line, int position)
        {
            string text = format;
            string[] array = new string[ofoxdg.ryfcoj(1)];
            array[ofoxdg.ryfcoj(0)] = arg;
            return dweyvf(text, array, kind, line, position);
        }

        private static Exception dweyvf(string format, int kind, int line, int position)
        {
            return dweyvf(format, Array.Empty<string>(), kind, line, position);
        }

        public static Exception dweyvf(string text, int index, int kind)
        {
            return dweyvf(ofowwr.yovymv, ofowxc.cjeooh(text, index), kind, ofoxdg.ryfcoj(0), index + ofoxdg.ryfcoj(1));
        }

        public static Exception dweyvf(char value)
        {
            return dweyvf(value, ofoxdg.ryfcoj(0));
        }

        private static Exception dweyvf(char value, int kind)
        {
            return dweyvf(value, kind, ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0));
        }

        /// <summary>
        /// Passes the same kind for both error choices in ayaj.
        /// </summary>
        public static void dweyvf(string text, int kind)
        {
            ayaj(text, kind, kind);
        }

        /// <summary>
        /// Skips every character whose grfknn.coomtj entry shares a bit with the mask
        /// ofoxdg.ryfcoj(35). At any other character, ofowxa.hhmqxv must accept it and a following
        /// character must exist and be accepted by ofowxa.hhmqxw; the scan then advances
        /// ofoxdg.ryfcoj(7) positions and repeats. The kind argument picks the error for a rejected
        /// first character, and surrogateKind picks the error for a missing or rejected second one.
        /// </summary>
        public static void ayaj(string text, int kind, int surrogateKind)
        {
            if (string.IsNullOrEmpty(text))
                return;

            int index = ofoxdg.ryfcoj(0);
            int length = text.Length;

            for (; ; )
            {
                while (index < length && (grfknn.coomtj[text[index]] & ofoxdg.ryfcoj(35)) != 0)
                    index++;

                if (index == length)
                    return;

                char c = text[index];
                if (!ofowxa.hhmqxv(c))
                    throw dweyvf(text, index, kind);

                // A qualifying character at the very end has no partner, so ofowwr.yovylt is
                // raised here instead of reading past the string.
                if (index + ofoxdg.ryfcoj(1) == length)
                    throw dweyvf(ofowwr.yovylt, surrogateKind, ofoxdg.ryfcoj(0), index + ofoxdg.ryfcoj(1));

                c = text[index + ofoxdg.ryfcoj(1)];
                if (!ofowxa.hhmqxw(c))
                    throw dweyvf(text[index + ofoxdg.ryfcoj(1)], text[index], surrogateKind, ofoxdg.ryfcoj(0),
                        index + ofoxdg.ryfcoj(1));

                index += ofoxdg.ryfcoj(7);
            }
        }

        /// <summary>
        /// Rejects null or empty text, then has ofowxb.lskbuu consume from position 0. Unless it
        /// stops exactly at text.Length, the error names the character at the stopping point; on
        /// success the input comes back unchanged.
        /// </summary>
        public static string ayak(string text, int kind)
        {
            if (string.IsNullOrEmpty(text))
                throw new ArgumentNullException(ofoxdf.ryfcoj(510819));

            int end = ofowxb.lskbuu(text, ofoxdg.ryfcoj(0), out _);
            if (end != text.Length)
                throw dweyvf(ofowwr.yovylq, ofowxc.cjeooh(text, end), kind, ofoxdg.ryfcoj(0), end + ofoxdg.ryfcoj(1));

            return text;
        }

        /// <summary>
        /// Trims only the leading side; dweyvi trims the trailing side with the same set.
        /// </summary>
        public static string dweyvh(string text)
        {
            return text.TrimStart(grfkno);
        }

        public static string dweyvi(string text)
        {
            return text.TrimEnd(grfkno);
        }
    }
}
