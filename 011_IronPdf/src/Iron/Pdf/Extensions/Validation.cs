using System;

namespace Iron.Pdf.Extensions
{
    internal static class Validation
    {
        internal const int MaxNameLength = 63;

        internal const int MaxFontSize = 52428800;

        internal const int FontHeaderSize = 12;

        /// <summary>
        /// Runs its checks in order: null, empty, over the length limit, then each character, then
        /// the placement of one special character. The first failure throws ArgumentException with
        /// the same parameter name; the length and character errors put the length or the index and
        /// character into the message.
        /// </summary>
        public static void ValidateName(string name)
        {
            if (name == null)
            {
                throw new ArgumentException(lqohdl.esxmcp(16087), lqohdl.esxmcp(16074));
            }

            if (name.Length == lqohdm.esxmcs(0))
            {
                throw new ArgumentException(lqohdl.esxmcp(14643), lqohdl.esxmcp(16074));
            }

            if (name.Length > lqohdm.esxmcs(99))
            {
                throw new ArgumentException($"{lqohdl.esxmcp(14615)}{name.Length}{lqohdl.esxmcp(14717)}{lqohdm.esxmcs(99)}{lqohdl.esxmcp(14693)}", lqohdl.esxmcp(16074));
            }

            for (int i = lqohdm.esxmcs(0); i < name.Length; i++)
            {
                char c = name[i];
                // A character passes if it falls inside any of three inclusive ranges or equals
                // one of four single values; any other character fails, and its index is reported.
                if ((c < lqohdm.esxmcs(96) || c > lqohdm.esxmcs(57)) && (c < lqohdm.esxmcs(101) || c > lqohdm.esxmcs(102)) && (c < lqohdm.esxmcs(103) || c > lqohdm.esxmcs(104)) && c != lqohdm.esxmcs(32) && c != lqohdm.esxmcs(105) && c != lqohdm.esxmcs(93) && c != lqohdm.esxmcs(53))
                {
                    throw new ArgumentException($"{lqohdl.esxmcp(14695)}{i}{lqohdl.esxmcp(14780)}{c}{lqohdl.esxmcp(14776)}{lqohdl.esxmcp(14756)}", lqohdl.esxmcp(16074));
                }
            }

            // When the special character appears and its first occurrence is at the fixed
            // position, it must not occur again, and every earlier character must lie in the first
            // range. At any other position the outcome depends only on whether the constant
            // compared in the ternary is nonzero.
            int num = name.IndexOf((char)lqohdm.esxmcs(53));
            if (num >= 0)
            {
                bool flag = ((num != lqohdm.esxmcs(10)) ? (lqohdm.esxmcs(0) != 0) : (name.IndexOf((char)lqohdm.esxmcs(53), num + 1) < 0));
                if (flag)
                {
                    for (int j = lqohdm.esxmcs(0); j < lqohdm.esxmcs(10); j++)
                    {
                        if (name[j] < lqohdm.esxmcs(96) || name[j] > lqohdm.esxmcs(57))
                        {
                            flag = false;
                            break;
                        }
                    }
                }

                if (!flag)
                {
                    throw new ArgumentException(lqohdl.esxmcp(14730), lqohdl.esxmcp(16074));
                }
            }
        }

        /// <summary>
        /// Rejects null or empty data, data below the minimum size and data above the maximum size,
        /// then checks the leading bytes against three accepted signatures. Each failure throws
        /// ArgumentException with the same parameter name.
        /// </summary>
        public static void ValidateFontData(byte[] data)
        {
            if (data == null || data.Length == lqohdm.esxmcs(0))
            {
                throw new ArgumentException(lqohdl.esxmcp(14445), lqohdl.esxmcp(14523));
            }

            if (data.Length < lqohdm.esxmcs(29))
            {
                throw new ArgumentException($"{lqohdl.esxmcp(14508)}{data.Length}{lqohdl.esxmcp(14581)}{lqohdm.esxmcs(29)}{lqohdl.esxmcp(14566)}", lqohdl.esxmcp(14523));
            }

            if (data.Length > lqohdm.esxmcs(33))
            {
                throw new ArgumentException($"{lqohdl.esxmcp(14560)}{data.Length}{lqohdl.esxmcp(14537)}{lqohdm.esxmcs(33)}{lqohdl.esxmcp(15157)}", lqohdl.esxmcp(14523));
            }

            // Each bracketed group is true when the data differs from one signature at any of four
            // fixed positions. It throws only when all three groups are true, meaning the data
            // matches no signature.
            if ((data[lqohdm.esxmcs(0)] != 0 || data[lqohdm.esxmcs(1)] != lqohdm.esxmcs(1) || data[lqohdm.esxmcs(5)] != 0 || data[lqohdm.esxmcs(4)] != 0) && (data[lqohdm.esxmcs(0)] != lqohdm.esxmcs(106) || data[lqohdm.esxmcs(1)] != lqohdm.esxmcs(107) || data[lqohdm.esxmcs(5)] != lqohdm.esxmcs(107) || data[lqohdm.esxmcs(4)] != lqohdm.esxmcs(106)) && (data[lqohdm.esxmcs(0)] != lqohdm.esxmcs(89) || data[lqohdm.esxmcs(1)] != lqohdm.esxmcs(108) || data[lqohdm.esxmcs(5)] != lqohdm.esxmcs(109) || data[lqohdm.esxmcs(4)] != lqohdm.esxmcs(110)))
            {
                throw new ArgumentException(lqohdl.esxmcp(15165), lqohdl.esxmcp(14523));
            }
        }
    }
}
