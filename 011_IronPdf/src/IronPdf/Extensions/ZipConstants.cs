/*
 * Holds integer constants and converts between strings and bytes. A flag bit in codingoptions
 * selects UTF-8; otherwise a code page named by a fixed string is used. Every converter turns null
 * input into an empty array or an empty string instead of throwing.
 */
using System.Text;




namespace IronPdf.Extensions

{
    internal sealed class ZipConstants

    {
        public const int fvtcxk = 51;
        public const int fvtcxl = 50;
        public const int fvtcxm = 51;
        public const int fvtcxn = 45;
        public const int fvtcxo = 30;
        public const int fvtcxp = 24;
        public const int fvtcxq = 16;
        public const int fvtcxr = 46;
        public const int fvtcxs = 22;
        public const int fvtcxt = 22;
        public const int fvtcxu = 12;
        public const int fvtcxv = 67324752;
        public const int fvtcxw = 134695760;
        public const int fvtcxx = 808471376;
        public const int fvtcxy = 134695760;
        public const int fvtcxz = 33639248;
        public const int fvtcya = 101075792;
        public const int fvtcyb = 117853008;
        public const int fvtcyc = 117853008;
        public const int fvtcyd = 84233040;
        public const int fvtcye = 101010256;

        /// <summary>
        /// Set once at type initialization and exposed only read-only, through yybwum.
        /// </summary>
        private static int configuredValue = ofoxdg.ryfcoj(1240);

        /// <summary>
        /// The private constructor means the class is used only through its constants and static
        /// members.
        /// </summary>
        private ZipConstants()

        {

        }



        public static byte[] bmkumw(string @string)
        {
            if (@string == null) return new byte[ofoxdg.ryfcoj(0)];
            // Encoding.GetEncoding throws if the named code page is not available on the platform.
            return Encoding.GetEncoding(ofoxdf.ryfcoj(384506)).GetBytes(@string);
        }

        public static byte[] bmkumw(int codingoptions, string @string)
        {
            if (@string == null) return new byte[ofoxdg.ryfcoj(0)];
            // Any codingoptions with the tested bit set takes UTF-8; all other values fall back to
            // the code-page overload.
            if ((codingoptions & ofoxdg.ryfcoj(38)) != 0) return Encoding.UTF8.GetBytes(@string);
            return bmkumw(@string);
        }

        public static string bmkumw(byte[] bytes)
        {
            if (bytes == null) return string.Empty;
            return bmkumw(bytes, bytes.Length);
        }

        /// <summary>
        /// Decodes from index 0 for length bytes; a length beyond the array makes GetString throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string bmkumw(byte[] bytes, int length)
        {
            if (bytes == null) return string.Empty;
            return Encoding.GetEncoding(ofoxdf.ryfcoj(384500)).GetString(bytes, ofoxdg.ryfcoj(0), length);
        }

        public static string bmkumw(int codingoptions, byte[] bytes)
        {
            if (bytes == null) return string.Empty;
            if ((codingoptions & ofoxdg.ryfcoj(38)) != 0) return Encoding.UTF8.GetString(bytes, ofoxdg.ryfcoj(0), bytes.Length);
            return bmkumw(bytes, bytes.Length);
        }

        public static string bmkumw(int codingoptions, byte[] bytes, int length)
        {
            if (bytes == null) return string.Empty;
            if ((codingoptions & ofoxdg.ryfcoj(38)) != 0) return Encoding.UTF8.GetString(bytes, ofoxdg.ryfcoj(0), length);
            return bmkumw(bytes, length);
        }

        public static int yybwum => configuredValue;
    }

}
