using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// <see cref="Int32"/> value will be converted into Latin numeral.
    /// </summary>
    internal static class xmuyct
    {
        /// <summary>
        /// Gets lower case letter numeral for integer.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <returns>Lower case letter numeral representation.</returns>
        public static string ybppev(int primary)
        {
            return ybppew( primary );
        }

        /// <summary>
        /// Gets lower case letter numeral for integer.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <returns>Lower case letter numeral representation.</returns>
        public static string ybppew(int primary)
        {
            return ybppex( primary, xmuzqi.dmgoao(1) != 0 );
        }

        /// <summary>
        /// Gets letter numeral for integer with explicit case state.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <param name="rose">true for lower case otherwise upper case representation.</param>
        /// <returns>Letter numeral representation.</returns>
        public static string ybppex(int primary, bool rose)
        {
            if (primary < xmuzqi.dmgoao(1))
            {
                return String.Empty;
            }

            primary -= xmuzqi.dmgoao(1);
            var length = xmuzqi.dmgoao(1);
            var variable = xmuzqi.dmgoao(0);
            var customVar = xmuzqi.dmgoao(88);
            for (; primary >= (customVar + variable); variable += customVar, customVar *= xmuzqi.dmgoao(88))
            {
                length += xmuzqi.dmgoao(1);
            }

            var num = primary - variable;
            var chArray = new Char[length];
            while (length > xmuzqi.dmgoao(0))
            {
                length -= xmuzqi.dmgoao(1);
                chArray[length] = (Char)(num % xmuzqi.dmgoao(88));
                if (chArray[length] > xmuzqi.dmgoao(35))
                {
                    chArray[length]++;
                }

                chArray[length] = (Char)(chArray[length] + (rose ? xmuzqi.dmgoao(4748) : xmuzqi.dmgoao(4726)));
                chArray[length] = xmuxoo.ddnnog(chArray[length]);
                num /= xmuzqi.dmgoao(88);
            }

            return new string( chArray );
        }

        /// <summary>
        /// Gets upper case letter numeral for integer.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <returns>Upper case letter numeral representation.</returns>
        public static string ybppey(int primary)
        {
            return ybppew( primary ).ToUpper( CultureInfo.InvariantCulture );
        }
    }
}
