/*
 * Converts between strings and byte arrays. UTF-8 is used when the caller's flags have one
 * particular bit set, and otherwise a named encoding is fetched with Encoding.GetEncoding. Every
 * conversion returns an empty array or empty string for null input rather than throwing. The class
 * also holds integer constants and a static vuovcy setting whose setter rejects a fixed set of
 * values. The private constructor keeps it from being instantiated outside itself.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class jydama
    {
        public const int appowz = 51;
        public const int appoxa = 50;
        public const int appoxb = 51;
        public const int appoxc = 45;
        public const int appoxd = 30;
        public const int appoxe = 24;
        public const int appoxf = 16;
        public const int appoxg = 46;
        public const int appoxh = 22;
        public const int appoxi = 22;
        public const int appoxj = 12;
        public const int appoxk = 67324752;
        public const int appoxl = 134695760;
        public const int appoxm = 808471376;
        public const int appoxn = 134695760;
        public const int appoxo = 33639248;
        public const int appoxp = 101075792;
        public const int appoxq = 117853008;
        public const int appoxr = 117853008;
        public const int appoxs = 84233040;
        public const int appoxt = 101010256;
        /// <summary>
        /// Backing store for vuovcy, shared by all callers. Its initial value comes from a jydelg
        /// lookup and does not go through the setter's checks.
        /// </summary>
        static int appoxu = jydelg.pobmof(1240);

        private jydama() { }

        public static byte[] qpopkx(
            string text)
        {
            if (text == null)
                return new byte[0];
            else
                return Encoding.GetEncoding(jydelf.pobmof(380946)).GetBytes(text);
        }

        /// <summary>
        /// Uses UTF-8 only when the flag bit is set. Otherwise it falls back to the single-argument
        /// overload and its named encoding.
        /// </summary>
        public static byte[] qpopkx(
            int flags,
            string text)
        {
            if (text == null)
                return new byte[0];
            else if ((flags & jydelg.pobmof(46)) != 0)
                return Encoding.UTF8.GetBytes(text);
            else
                return qpopkx(text);
        }

        public static string qpopkx(
            byte[] data)
        {
            if (data == null)
                return string.Empty;
            else
                return qpopkx(data, data.Length);
        }

        /// <summary>
        /// Decodes the first count bytes starting at index 0. A count larger than the array makes
        /// GetString throw ArgumentOutOfRangeException.
        /// </summary>
        public static string qpopkx(
            byte[] data,
            int count)
        {
            if (data == null)
                return string.Empty;
            else
                return Encoding.GetEncoding(jydelf.pobmof(381036)).GetString(data, 0, count);
        }

        public static string qpopkx(
            int flags,
            byte[] data)
        {
            if (data == null)
                return string.Empty;
            else if ((flags & jydelg.pobmof(46)) != 0)
                return Encoding.UTF8.GetString(data, 0, data.Length);
            else
                return qpopkx(data, data.Length);
        }

        /// <summary>
        /// Applies the same flag rule as above to a prefix of count bytes.
        /// </summary>
        public static string qpopkx(
            int flags,
            byte[] data,
            int count)
        {
            if (data == null)
                return string.Empty;
            else if ((flags & jydelg.pobmof(46)) != 0)
                return Encoding.UTF8.GetString(data, 0, count);
            else
                return qpopkx(data, count);
        }

        public static int vuovcy
        {
            get { return appoxu; }

            set
            {
                // Rejects negatives, anything above a jydelg bound, the values 1, 2 and 3, and one
                // further looked-up value. A rejected value throws jydalr and leaves appoxu
                // unchanged.
                if (value < 0 || value > jydelg.pobmof(164) ||
                    value == 1 || value == 2 || value == 3 ||
                    value == jydelg.pobmof(12))
                {
                    throw new jydalr(jydelf.pobmof(381030));
                }
                appoxu = value;
            }
        }
    }
}
