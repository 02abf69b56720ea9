/*
 * Converts between strings and byte arrays. It picks UTF-8 when stringEncoding shares a bit with
 * the mask from lvmxrj.dykfqh(54), and code page 1255 otherwise. It also holds a set of integer
 * constants and one value read from lvmxrj at type initialization. Null input gives an empty
 * string or an empty array rather than an exception.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class lvmuao
    {
        public const int iorggb = 51;

        public const int iorggc = 50;

        public const int iorggd = 51;

        public const int iorgge = 45;

        public const int iorggf = 30;

        public const int iorggg = 24;

        public const int iorggh = 16;

        public const int iorggi = 46;

        public const int iorggj = 22;

        public const int iorggk = 22;

        public const int iorggl = 12;

        public const int iorggm = 67324752;

        public const int iorggn = 134695760;

        public const int iorggo = 808471376;

        public const int iorggp = 134695760;

        public const int iorggq = 33639248;

        public const int iorggr = 101075792;

        public const int iorggs = 117853008;

        public const int iorggt = 117853008;

        public const int iorggu = 84233040;

        public const int iorggv = 101010256;

        /// <summary>
        /// Computed once, when the class is first used; htigcm returns this stored value instead of
        /// calling lvmxrj again.
        /// </summary>
        private static int defaultValue = lvmxrj.dykfqh(1239);

        public static int htigcm => defaultValue;

        /// <summary>
        /// Decodes only the first utf8MaxLength bytes with code page 1255, and a count beyond
        /// bytes.Length throws ArgumentOutOfRangeException. On .NET Core and later,
        /// GetEncoding(1255) works only after CodePagesEncodingProvider has been registered.
        /// </summary>
        public static string qbslfn(byte[] bytes, int utf8MaxLength)
        {
            if (bytes != null)
            {
                return Encoding.GetEncoding(1255).GetString(bytes, 0, utf8MaxLength);
            }
            return string.Empty;
        }

        public static string qbslfn(byte[] bytes)
        {
            if (bytes != null)
            {
                return qbslfn(bytes, bytes.Length);
            }
            return string.Empty;
        }

        public static string qbslfn(int stringEncoding, byte[] bytes, int utf8MaxLength)
        {
            if (bytes != null)
            {
                // Any bit shared with the mask picks UTF-8. With stringEncoding 0 the mask test
                // fails, and decoding falls back to code page 1255.
                if ((stringEncoding & lvmxrj.dykfqh(54)) != 0)
                {
                    return Encoding.UTF8.GetString(bytes, 0, utf8MaxLength);
                }
                return qbslfn(bytes, utf8MaxLength);
            }
            return string.Empty;
        }

        public static string qbslfn(int stringEncoding, byte[] bytes)
        {
            if (bytes != null)
            {
                if ((stringEncoding & lvmxrj.dykfqh(54)) != 0)
                {
                    return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                }
                return qbslfn(bytes, bytes.Length);
            }
            return string.Empty;
        }

        /// <summary>
        /// Encodes with code page 1255, the same one used for decoding. Null gives an empty array.
        /// </summary>
        public static byte[] qbslfn(string str)
        {
            if (str != null)
            {
                return Encoding.GetEncoding(1255).GetBytes(str);
            }
            return new byte[0];
        }

        public static byte[] qbslfn(int stringEncoding, string str)
        {
            if (str != null)
            {
                if ((stringEncoding & lvmxrj.dykfqh(54)) != 0)
                {
                    return Encoding.UTF8.GetBytes(str);
                }
                return qbslfn(str);
            }
            return new byte[0];
        }

        /// <summary>
        /// The private constructor keeps the class from being instantiated, since every member is
        /// static or const.
        /// </summary>
        private lvmuao()
        {
        }
    }
}
