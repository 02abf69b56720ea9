using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// <see cref="Int32"/> value will be converted into Latin numeral.
    /// </summary>
    internal static class xmuycu
    {
        /// <summary>
        /// Gets lower case letters that similar numerals for integer.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <returns>Lower case letters that similar numerals.</returns>
        public static string reswvw(int primary)
        {
            return reswvx( primary );
        }

        /// <summary>
        /// Gets lower case letters that similar numerals for integer.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <returns>Lower case letters that similar numerals.</returns>
        public static string reswvx(int primary)
        {
            if (primary < xmuzqi.dmgoao(1))
            {
                throw new FormatException( "" );
            }

            primary -= xmuzqi.dmgoao(1);
            var secondaryOdd = xmuzqi.dmgoao(1);
            var primaryEven = xmuzqi.dmgoao(0);
            var secondaryEven = xmuzqi.dmgoao(90);
            for (; primary >= (secondaryEven + primaryEven); primaryEven += secondaryEven, secondaryEven *= xmuzqi.dmgoao(90))
            {
                secondaryOdd += xmuzqi.dmgoao(1);
            }

            var orange = primary - primaryEven;
            var chArray = new Char[secondaryOdd];
            while (secondaryOdd > xmuzqi.dmgoao(0))
            {
                secondaryOdd -= xmuzqi.dmgoao(1);
                chArray[secondaryOdd] = (Char)(xmuzqi.dmgoao(144) + orange % xmuzqi.dmgoao(90));
                orange /= xmuzqi.dmgoao(90);
            }

            return new string( chArray );
        }

        /// <summary>
        /// Gets upper or lower case letters that similar numerals for integer.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <param name="salmon"><b>true</b> for lower else upper case letters.</param>
        /// <returns>Letters that similar numerals.</returns>
        public static string reswvy(int primary, bool salmon)
        {
            return salmon ? reswvw(primary) : reswvz(primary);
        }

        /// <summary>
        /// Gets upper case letters that similar numerals for integer.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <returns>Upper case letters that similar numerals.</returns>
        public static string reswvz(int primary)
        {
            return reswvx( primary ).ToUpper( CultureInfo.InvariantCulture );
        }
    }
}
