/*
 * Holds fixed ZIP format sizes, version numbers and record signatures, and converts entry names
 * between strings and bytes. Conversion uses UTF-8 when the flags carry bit 0x0800 and the shared
 * default code page otherwise. A null input always yields an empty array or string.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class __ZipConstants
    {
        #region Constants

        public const int VersionMadeBy = 51;
        public const int VersionStrongEncryption = 50;
        public const int VersionAes = 51;
        public const int VersionZip64 = 45;
        public const int LocalHeaderBaseSize = 30;
        public const int Zip64DataDescriptorSize = 24;
        public const int DataDescriptorSize = 16;
        public const int CentralHeaderBaseSize = 46;
        public const int EndOfCentralRecordBaseSize = 22;
        public const int EndOfCentralRecordSize = 22;
        public const int CryptoHeaderSize = 12;
        public const int LocalHeaderSignature = 0x04034b50;
        public const int SpanningSignature = 0x08074b50;
        public const int SpanningTempSignature = 0x30304b50;
        public const int DataDescriptorSignature = 0x08074b50;
        public const int CentralHeaderSignature = 0x02014b50;
        public const int Zip64CentralFileHeaderSignature = 0x06064b50;
        public const int Zip64CentralDirLocatorSignature = 0x07064b50;
        public const int ArchiveExtraDataSignature = 0x07064b50;
        public const int CentralHeaderDigitalSignature = 0x05054b50;
        public const int EndOfCentralDirectorySignature = 0x06054b50;

        private const int UnicodeTextFlag = 0x0800;
        private const string DefaultEncodingName = "IBM437";

        #endregion

        /// <summary>
        /// The code page is static, so setting DefaultCodePage changes every later conversion that
        /// lacks the UTF-8 flag.
        /// </summary>
        private static int _DefaultCodePage = 437;

        /// <summary>
        /// The private constructor blocks instantiation; only the static members and constants are
        /// meant for use.
        /// </summary>
        private __ZipConstants()
        {
        }

        #region Methods

        public static byte[] ConvertToArray(string str)
        {
            if (str == null)
                return new byte[0];

            // On .NET Core, Encoding.GetEncoding(437) throws unless a code page provider such as
            // CodePagesEncodingProvider has been registered.
            return Encoding.GetEncoding(_DefaultCodePage).GetBytes(str);
        }

        public static byte[] ConvertToArray(int flags, string str)
        {
            if (str == null)
                return new byte[0];

            // Tests bit 11 of the flags: 0x0808 has it set and encodes as UTF-8, while 0x0008 does
            // not and falls back to the code page.
            if ((flags & UnicodeTextFlag) != 0)
                return Encoding.UTF8.GetBytes(str);

            return ConvertToArray(str);
        }

        public static string ConvertToString(byte[] data)
        {
            if (data == null)
                return string.Empty;

            return ConvertToString(data, data.Length);
        }

        public static string ConvertToString(byte[] data, int count)
        {
            if (data == null)
                return string.Empty;

            // Decodes count bytes from index 0; a count larger than data.Length makes GetString
            // throw ArgumentOutOfRangeException.
            return Encoding.GetEncoding(_DefaultCodePage).GetString(data, 0, count);
        }

        public static string ConvertToStringExt(int flags, byte[] data)
        {
            if (data == null)
                return string.Empty;

            if ((flags & UnicodeTextFlag) != 0)
                return Encoding.UTF8.GetString(data, 0, data.Length);

            return ConvertToString(data, data.Length);
        }

        /// <summary>
        /// Same flag test as the single-argument overload, but it decodes only the first count
        /// bytes in either branch.
        /// </summary>
        public static string ConvertToStringExt(int flags, byte[] data, int count)
        {
            if (data == null)
                return string.Empty;

            if ((flags & UnicodeTextFlag) != 0)
                return Encoding.UTF8.GetString(data, 0, count);

            return ConvertToString(data, count);
        }

        public static int DefaultCodePage
        {
            get
            {
                return _DefaultCodePage;
            }
            set
            {
                // For example, 65001 passes the check, while 70000 or 42 throws and leaves the
                // previous code page in place.
                if (value < 0 || value > 65535 || value == 1 || value == 2 || value == 3 || value == 42)
                    throw new __InvalidValueException("The code page is not valid.");

                _DefaultCodePage = value;
            }
        }

        #endregion
    }
}
